/*
 * Builds a news page made of a navigation bar, a content area whose view comes from the bound view
 * model, a category drop-down over a dimming overlay, an optional side menu revealed by sliding
 * the main block right, and an optional ad banner row. The constructor builds the element tree
 * through InitializeComponents and CreateMainBlockGrid, then puts the menu in its closed state and
 * sends logo taps and list collapses to ShowHideCategoryList. The menu's position lives in
 * _mainBlock.TranslationX together with IsMenuShown, and changes through ShowHideMenu or through
 * the pan sequence PanStarted, SetPanTranslation, PanEnded. OnAppearing and OnDisappearing notify
 * the view model, subscribe to and unsubscribe from the StopPlayVideoEvent message, and switch
 * playback flags.
 */
using System;
using NewsApp.Navigation;
using NewsApp.Resources;
using Xamarin.Forms;

namespace NewsApp
{
	public class InformationPage : ContentPage, ISupportedOrientation
	{
		private InformationViewModel _viewModel;
		/// <summary>
		/// The main block's TranslationX as captured by PanStarted; SetPanTranslation adds each pan
		/// offset to this fixed base rather than to the current position.
		/// </summary>
		private double _mainBlockStartPanPoint;

		private Grid _menuItems;
		private BoxView _line;
		private Grid _mainBlock;
		private Button _closeMenuButton;
		private ContentView _overlay;
		private CategoryListView _categoryList;
		private MaskedImage _dropdownImage;
		private BoxView _logo;
		private AdMobBanner _adMobBanner;
		/// <summary>
		/// Fixed at construction; when false, the menu grid, the line and the close button are
		/// never created, so those fields stay null.
		/// </summary>
		private bool _isMenuEnabled;

		/// <summary>
		/// The overlay takes input only while the list is open, so ShowHideCategoryList's flip of
		/// InputTransparent doubles as the list's open state.
		/// </summary>
		public bool IsCategoriesListShown => !_overlay.InputTransparent;

		public InformationPage(bool menuEnabled)
		{
			_isMenuEnabled = menuEnabled;

			InitializeComponents();

			NavigationPage.SetHasNavigationBar(this, false);

			// Puts the menu in its closed state: scale 0.75 matches the closed target used by
			// ShowHideMenu, and the close button stays hidden until the menu opens.
			if (_isMenuEnabled)
			{
				_menuItems.Scale = 0.75;
				_closeMenuButton.IsVisible = false;
				_line.TranslationX = PlatformSpecific.ScreenWidth - PlatformSpecific.CloseMenuButtonWidth - PlatformSpecific.ElementDistance;
			}

			TapGestureRecognizer tap = new TapGestureRecognizer();
			tap.Command = new Command(ShowHideCategoryList);
			_logo.GestureRecognizers.Add(tap);

			// Collapsing the list from inside runs the same toggle, so the overlay and the arrow
			// stay in step with the list.
			_categoryList.Collapsed += ShowHideCategoryList;
		}

		public InformationViewModel ViewModel
		{
			get
			{
				return _viewModel;
			}
			set
			{
				_viewModel = value;
				// Every string-path binding built in InitializeComponents resolves against this
				// context, and OnAppearing reads BindingContext rather than the field.
				BindingContext = value;
			}
		}

		/// <summary>
		/// True while the menu is open; ShowHideMenu picks its target from this value and then
		/// flips it, and PanEnded may flip it first so the animation goes the other way.
		/// </summary>
		public bool IsMenuShown
		{
			get;
			set;
		}

		/// <summary>
		/// Without a view model the page reports no landscape support.
		/// </summary>
		public bool IsSupportLandscape => ViewModel != null ? ViewModel.IsSupportLandscape : false;

		private void InitializeComponents()
		{
			Padding = PlatformSpecific.PagePadding;
			BackgroundColor = ApplicationColors.Navbar;

			_adMobBanner = new AdMobBanner();
			_adMobBanner.SetBinding(AdMobBanner.BannerIdProperty, "BannerId");
			_adMobBanner.SetBinding(AdMobBanner.AdMobIsActiveProperty, "AdMobIsActive");
			_adMobBanner.SetBinding(AdMobBanner.UseBannerProperty, "UseBanner");

			Grid mainGrid;

			// With no AdMob settings, or with an active banner, the grid gets a star row for
			// content plus an auto row for the banner. Otherwise it gets a single row. With no
			// settings at all, the auto row stays empty because the banner is added only when
			// settings exist.
			if (App.Storage.AppSettings.AdMob == null)
			{
				mainGrid = new Grid
				{
					BackgroundColor = ApplicationColors.Color02,
					RowDefinitions =
					{
						new RowDefinition { Height = new GridLength(1, GridUnitType.Star) },
						new RowDefinition { Height = new GridLength(1, GridUnitType.Auto) },
					}
				};
			}
			else
			{
				if (App.Storage.AppSettings.AdMob.IsActive && App.Storage.AppSettings.AdMob.UseBanner)
				{
					mainGrid = new Grid
					{
						BackgroundColor = ApplicationColors.Color02,
						RowSpacing = 0,
						RowDefinitions =
						{
							new RowDefinition { Height = new GridLength(1, GridUnitType.Star) },
							new RowDefinition { Height = new GridLength(1, GridUnitType.Auto) },
						}
					};
				}
				else
				{
					mainGrid = new Grid
					{
						BackgroundColor = ApplicationColors.Color02,
						RowDefinitions =
						{
							new RowDefinition { Height = new GridLength(1, GridUnitType.Star) },
						}
					};
				}
			}

			// The menu, the line and the main block all sit in row 0 and overlap; the main block
			// is added last, so it draws on top and slides right to uncover the menu.
			if (_isMenuEnabled)
			{
				_menuItems = CreateMenuItemsGrid();
				_line = new BoxView
				{
					HorizontalOptions = LayoutOptions.Start,
					VerticalOptions = LayoutOptions.FillAndExpand,
					Color = ApplicationColors.Color02,
					WidthRequest = PlatformSpecific.ElementDistance,
				};
				mainGrid.Children.Add(_menuItems);
				mainGrid.Children.Add(_line);
			}

			_mainBlock = CreateMainBlockGrid();
			mainGrid.Children.Add(_mainBlock);

			// Uses the same condition as the banner branch above, so the banner goes into the auto
			// row built for it.
			if (App.Storage.AppSettings.AdMob != null && App.Storage.AppSettings.AdMob.IsActive && App.Storage.AppSettings.AdMob.UseBanner)
			{
				mainGrid.Children.Add(_adMobBanner);
				Grid.SetRow(_adMobBanner, 1);
			}

			Content = mainGrid;
		}

		private Grid CreateMenuItemsGrid()
		{
			Grid menuTitleGrid = new Grid
			{
				BackgroundColor = ApplicationColors.Navbar,
			};

			menuTitleGrid.Children.Add(new Label
			{
				Text = ApplicationLanguage.Menu,
				TextColor = ApplicationColors.Menu,
				VerticalOptions = LayoutOptions.Center,
				HorizontalOptions = LayoutOptions.StartAndExpand,
				XAlign = TextAlignment.Center,
				WidthRequest = PlatformSpecific.MenuWidth,
				FontSize = ApplicationFonts.Sizes.Size17, FontFamily = ApplicationFonts.RobotoCondensedBold,

			});
			Grid.SetRow(menuTitleGrid, 0);

			ListView menuItems = new ListView
			{
				VerticalOptions = LayoutOptions.FillAndExpand,
				BackgroundColor = ApplicationColors.Color02,
				ItemTemplate = new DataTemplate(typeof(InternalListViewCell)),
				RowHeight = (int)PlatformSpecific.NavigationBarHeight,
				SeparatorColor = Color.Transparent,
			};
			// Resolves against the page's binding context; each item must expose Title and
			// OpenCommand for InternalListViewCell.
			menuItems.SetBinding(ListView.ItemsSourceProperty, "Menu.Items");
			Grid.SetRow(menuItems, 1);

			Grid menuItemsGrid = new Grid
			{
				BackgroundColor = ApplicationColors.Color02,
				RowSpacing = PlatformSpecific.ElementDistance,
				WidthRequest = PlatformSpecific.MenuWidth,
				RowDefinitions =
				{
					new RowDefinition { Height = PlatformSpecific.NavigationBarHeight },
					new RowDefinition { Height = new GridLength(1, GridUnitType.Star) },
				},
			};
			menuItemsGrid.Children.Add(menuTitleGrid);
			menuItemsGrid.Children.Add(menuItems);

			return menuItemsGrid;
		}

		private Grid CreateMainBlockGrid()
		{
			// The "." binding hands the selector the page's context explicitly.
			InformationBlockViewSelector informationBlockView = new InformationBlockViewSelector
			{
				VerticalOptions = LayoutOptions.FillAndExpand
			};
			informationBlockView.SetBinding(BindingContextProperty, ".");
			Grid.SetRow(informationBlockView, 1);

			// Starts invisible and passes touches through; ShowHideCategoryList fades it in and
			// makes it capture input while the list is open.
			_overlay = new ContentView
			{
				BackgroundColor = Color.Black,
				Opacity = 0,
				InputTransparent = true,
			};
			Grid.SetRow(_overlay, 1);

			// Parked one screen height above its row, and hidden by the parent grid's clipping
			// until TranslateTo brings it down to 0.
			_categoryList = new CategoryListView
			{ 
				BackgroundColor = Color.Transparent,
				TranslationX = PlatformSpecific.NavigationListLeftMargin,
				TranslationY = -PlatformSpecific.ScreenHeight,
				WidthRequest = PlatformSpecific.NavigationListWidth,
			};
			_categoryList.SetBinding(ItemsView<Cell>.ItemsSourceProperty, "Categories");
			_categoryList.SetBinding(CategoryListView.CommandProperty, "SelectCategoryCommand");
			Grid.SetRow(_categoryList, 1);

			BoxView backgroundOfNavigationBar = new BoxView
			{
				BackgroundColor = ApplicationColors.Navbar,
			};
			Grid.SetColumnSpan(backgroundOfNavigationBar, 3);

			MaskedImage leftButtonImage = new MaskedImage
			{
				BackgroundColor = ApplicationColors.Menu,
				MaskColor = ApplicationColors.Navbar,
				Scale = 0.5,
			};
			leftButtonImage.SetBinding(Image.SourceProperty, "NavigationBar.LeftButton.Image");
			Grid.SetColumn(leftButtonImage, 0);

			Button leftButton = new Button
			{
				BackgroundColor = Color.Transparent
			};
			leftButton.SetBinding(Button.CommandProperty, "NavigationBar.LeftButton.Command");
			Grid.SetColumn(leftButton, 0);

			WebImage logo = new WebImage
			{
				Aspect = Aspect.AspectFit,
				BackgroundColor = ApplicationColors.Navbar,
			};
			logo.SetBinding(WebImage.ImageUrlProperty, "NavigationBar.LogoImageUrl");
			logo.SetBinding(VisualElement.IsVisibleProperty, "NavigationBar.IsLogoVisible");
			Grid.SetColumn(logo, 1);

			_dropdownImage = new MaskedImage
			{
				Aspect = Aspect.Fill,
				HorizontalOptions = LayoutOptions.Center,
				VerticalOptions = LayoutOptions.End,
				BackgroundColor = ApplicationColors.Menu,
				MaskColor = ApplicationColors.Navbar,
				HeightRequest = PlatformSpecific.NavigationBarHeight * 0.4,
				WidthRequest = PlatformSpecific.NavigationBarHeight * 0.4,
			};
			_dropdownImage.SetBinding(Image.SourceProperty, "NavigationBar.DropdownImage");
			_dropdownImage.SetBinding(VisualElement.IsVisibleProperty, "NavigationBar.IsTitleVisible");
			Grid.SetColumn(_dropdownImage, 1);

			Label title = new Label
			{
				TextColor = ApplicationColors.Menu,
				FontSize = ApplicationFonts.Sizes.Size17, FontFamily = ApplicationFonts.RobotoCondensedBold,
				XAlign = TextAlignment.Center,
				YAlign = TextAlignment.Center,
				LineBreakMode = LineBreakMode.TailTruncation,
			};
			title.SetBinding(Label.TextProperty, "NavigationBar.Title");
			title.SetBinding(VisualElement.IsVisibleProperty, "NavigationBar.IsTitleVisible");
			Grid.SetColumn(title, 1);

			// A transparent box laid over column 1 after the logo, arrow and title, so it receives
			// the taps that toggle the category list.
			_logo = new BoxView
			{
				Color = Color.Transparent,
			};
			Grid.SetColumn(_logo, 1);

			MaskedImage rightButtonImage = new MaskedImage
			{
				BackgroundColor = ApplicationColors.Menu,
				MaskColor = ApplicationColors.Navbar,
				Scale = 0.5,
			};
			rightButtonImage.SetBinding(Image.SourceProperty, "NavigationBar.RightButton.Image");
			Grid.SetColumn(rightButtonImage, 2);

			Button rightButton = new Button
			{
				BackgroundColor = Color.Transparent
			};
			rightButton.SetBinding(Button.CommandProperty, "NavigationBar.RightButton.Command");
			Grid.SetColumn(rightButton, 2);

			// Two square side columns of navigation-bar height with a star column between them.
			// The child order sets the drawing order: each transparent button follows its image so
			// it gets the tap, and _logo comes after the title.
			Grid navigationBar = new Grid
			{
				HeightRequest = PlatformSpecific.NavigationBarHeight,
				ColumnSpacing = 0,
				ColumnDefinitions =
				{
					new ColumnDefinition { Width = PlatformSpecific.NavigationBarHeight },
					new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) },
					new ColumnDefinition { Width = PlatformSpecific.NavigationBarHeight },
				},
				Children =
				{
					backgroundOfNavigationBar,
					leftButtonImage,
					leftButton,
					logo,
					_dropdownImage,
					title,
					_logo,
					rightButtonImage,
					rightButton,
				}
			};
			Grid.SetRow(navigationBar, 0);

			// Children are added as content, overlay, list, then navigation bar, so the list
			// slides in behind the bar. IsClippedToBounds hides the list while it is parked above.
			Grid grid = new Grid
			{
				BackgroundColor = ApplicationColors.Color02,
				IsClippedToBounds = true,
				RowSpacing = 0,
				RowDefinitions =
				{
					new RowDefinition { Height = GridLength.Auto },
					new RowDefinition { Height = new GridLength(1, GridUnitType.Star) },
				}
			};
			grid.Children.Add(informationBlockView);
			grid.Children.Add(_overlay);
			grid.Children.Add(_categoryList);
			grid.Children.Add(navigationBar);

			// Spans both rows and is added last, so it covers the whole main block and a tap
			// anywhere on it closes the menu. It is shown only while the menu is open.
			if (_isMenuEnabled)
			{
				_closeMenuButton = new Button
				{
					BackgroundColor = Color.Transparent
				};
				_closeMenuButton.Clicked += OnShowHideMenuClicked;
				Grid.SetRowSpan(_closeMenuButton, 2);
				grid.Children.Add(_closeMenuButton);
			}

			return grid;
		}

		protected override void OnAppearing()
		{
			base.OnAppearing();

			InformationViewModel informationViewModel = BindingContext as InformationViewModel;
			// With no view model the method returns early, skipping both the notification and the
			// subscription; OnDisappearing skips the unsubscribe the same way, so the two stay
			// paired.
			if (informationViewModel == null)
			{
				return;
			}

			informationViewModel.OnViewPushed();

			MessagingCenter.Subscribe<Object>(this, "StopPlayVideoEvent", (sender) =>
			{
				StopActivity();
			});

			if (BindingContext is ArticleInformationAsyncViewModel)
			{
				ArticleInformationAsyncViewModel m = BindingContext as ArticleInformationAsyncViewModel;
				// Toggles rather than sets the flags; StopActivity, called on disappearing,
				// switches them off again.
				m.IsPlay = !m.IsPlay;
			}
			if (BindingContext is EventInformationViewModel)
			{
				EventInformationViewModel m = BindingContext as EventInformationViewModel;
				m.IsPlay = !m.IsPlay;
			}
			if (BindingContext is StartScreenInformationViewModel)
			{
				// Refreshes only when the start screen appears while the flag is false, that is,
				// after another page cleared it. Repeat appearances of the start screen do not
				// refresh.
				if (!App.StartView_isShowing)
				{
					StartScreenInformationViewModel m = BindingContext as StartScreenInformationViewModel;
					m.RefreshCommand.Execute(null);
				}
				App.StartView_isShowing = true;
			}
			else
			{
				App.StartView_isShowing = false;
			}
		}

		/// <summary>
		/// Triggered both by the StopPlayVideoEvent message and on leaving the page; each call
		/// forces the flags off, so repeated calls are harmless.
		/// </summary>
		private void StopActivity()
		{
			if (BindingContext is ArticleInformationAsyncViewModel)
			{
				ArticleInformationAsyncViewModel m = BindingContext as ArticleInformationAsyncViewModel;
				m.IsPlay = false;
				m.IsSpeeking = false;
			}
			if (BindingContext is EventInformationViewModel)
			{
				EventInformationViewModel m = BindingContext as EventInformationViewModel;
				m.IsPlay = false;
			}
		}

		protected override void OnDisappearing()
		{
			base.OnDisappearing();

			InformationViewModel informationViewModel = BindingContext as InformationViewModel;
			if (informationViewModel == null)
			{
				return;
			}

			informationViewModel.OnViewPopped();

			// Forces the playback flags off to undo the toggle made in OnAppearing.
			StopActivity();

			MessagingCenter.Unsubscribe<Object>(this, "StopPlayVideoEvent");
		}

		private void OnShowHideMenuClicked(object sender, EventArgs args)
		{
			// Only ever closes the menu, because the button is visible only while the menu is
			// shown.
			if (IsMenuShown)
			{
				ShowHideMenu();
			}
		}

		public void ShowHideMenu()
		{
			// Animates from the current translation and scale, so it also finishes a partial pan.
			// Opening goes to MenuWidth and scale 1, closing to 0 and 0.75, over 250 ms with 16 ms
			// steps. IsMenuShown flips at once, not when the animation ends.
			double start = _mainBlock.TranslationX;
			double end = IsMenuShown ? 0 : PlatformSpecific.MenuWidth;
			Animation animation = new Animation(
				(v) => { _mainBlock.TranslationX = v; }, start, end);
			_mainBlock.Animate("translate", animation, 16, 250);

			double start2 = _menuItems.Scale;
			double end2 = IsMenuShown ? 0.75 : 1;
			Animation animation2 = new Animation(
				(v) => { _menuItems.Scale = v; }, start2, end2);
			_menuItems.Animate("scale", animation2, 16, 250);

			IsMenuShown = !IsMenuShown;

			_closeMenuButton.IsVisible = IsMenuShown;
		}

		public void PanStarted()
		{
			if (!_viewModel.MenuEnabled)
			{
				return;
			}
			_mainBlockStartPanPoint = _mainBlock.TranslationX;
		}

		public void SetPanTranslation(int translation)
		{
			if (!_viewModel.MenuEnabled)
			{
				return;
			}

			// Clamped to [0, MenuWidth], and the scale maps linearly from 0.75 to 1. For example,
			// with MenuWidth 240, a base of 0 and a translation of 120, newPoint is 120 and the
			// scale is 120/240/4+0.75 = 0.875.
			double newPoint = _mainBlockStartPanPoint + translation;
			if (newPoint > PlatformSpecific.MenuWidth)
			{
				newPoint = PlatformSpecific.MenuWidth;
			}
			if (newPoint < 0)
			{
				newPoint = 0;
			}
			_mainBlock.TranslationX = newPoint;

			_menuItems.Scale = newPoint / PlatformSpecific.MenuWidth / 4 + 0.75;
		}

		public void PanEnded(bool fastPan)
		{
			if (!_viewModel.MenuEnabled)
			{
				return;
			}

			// A slow pan snaps back unless the drag went far enough. Closed and dragged under 35%
			// of the width: the flag is set to shown, so ShowHideMenu closes it again. Open and
			// still above 65%: the flag is flipped so the menu reopens. For example, with
			// MenuWidth 200, closed and dragged to 50 (under 70), it animates back to 0. A fast
			// pan always toggles.
			if (!fastPan)
			{
				double currentPoint = _mainBlock.TranslationX;
				if ((!IsMenuShown && currentPoint < 0.35 * PlatformSpecific.MenuWidth) || (IsMenuShown && currentPoint > 0.65 * PlatformSpecific.MenuWidth))
				{
					IsMenuShown = !IsMenuShown;
				}
			}

			ShowHideMenu();
		}

		public void ShowHideCategoryList()
		{
			// The toggle does nothing while the logo is shown. With no categories bound, it hides
			// the arrow and stops.
			if (_viewModel.NavigationBar.IsLogoVisible)
			{
				return;
			}

			if (_categoryList.ItemsSource == null)
			{
				_dropdownImage.IsVisible = false;
				return;
			}

			// The new state: true means the list is about to open.
			bool visible = !IsCategoriesListShown;
			if (visible)
			{
				long categoryId = _viewModel.GetCurrentCategoryId();
				_categoryList.WillOpen(categoryId);
			}

			_overlay.InputTransparent = !_overlay.InputTransparent;
			// Jumps the list to its start position (above the screen when opening, 0 when
			// closing), then animates it to the other end. The overlay fades to 0.7 opacity, and
			// the arrow points up while the list is open.
			_categoryList.TranslationY = visible ? -PlatformSpecific.ScreenHeight : 0;
			_overlay.FadeTo(visible ? 0.7 : 0, 250);
			_categoryList.TranslateTo(PlatformSpecific.NavigationListLeftMargin, visible ? 0 : -PlatformSpecific.ScreenHeight, 250);
			_dropdownImage.Rotation = visible ? 180 : 0;
		}

		/// <summary>
		/// A menu row: a transparent button laid over the title runs OpenCommand on tap, and a
		/// 0.5-high box at the bottom acts as the separator, because the ListView's own separator
		/// is transparent.
		/// </summary>
		private class InternalListViewCell : ViewCell
		{
			public InternalListViewCell()
			{
				Label nameLabel = new Label
				{
					TextColor = ApplicationColors.Menu,
					HorizontalOptions = LayoutOptions.Start,
					VerticalOptions = LayoutOptions.Center,
					FontSize = ApplicationFonts.Sizes.Size17, FontFamily = ApplicationFonts.RobotoCondensedLight,
					TranslationX = 5,
				};
				nameLabel.SetBinding(Label.TextProperty, "Title");

				Button button = new Button
				{
					HorizontalOptions = LayoutOptions.FillAndExpand,
					VerticalOptions = LayoutOptions.FillAndExpand,
					BackgroundColor = Color.Transparent,
				};
				button.SetBinding(Button.CommandProperty, "OpenCommand");

				Grid grid = new Grid
				{
					BackgroundColor = ApplicationColors.Navbar,
				};
				grid.Children.Add(nameLabel);
				grid.Children.Add(button);
				grid.Children.Add(new BoxView
				{
					HeightRequest = 0.5,
					Color = ApplicationColors.Color02,
					VerticalOptions = LayoutOptions.End,
				});

				View = grid;
			}
		}
	}
}
