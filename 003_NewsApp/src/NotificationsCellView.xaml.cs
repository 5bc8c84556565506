/*
 * A list cell that slides its text left to reveal an action button. Pan events from PanGrid shift
 * TextStack, TextStackExpander and OpenButton together, kept between -50 and 0. On release, the
 * cell snaps open or closed based on its position and velocity. A static _prevCell, shared by
 * every instance, lets a newly swiped cell close the one swiped before it. Bindable flags swap the
 * favorite icon and the read marker. When IsPushMode and IsFavorited are both set, swiping is
 * locked.
 */
using System;
using System.Threading.Tasks;
using NewsApp.Resources;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace NewsApp
{
	public partial class NotificationsCellView : ViewCell
	{
		[Obsolete]
		public static readonly BindableProperty
			IsFavoritedProperty = BindableProperty.Create<NotificationsCellView, bool> (p => p.IsFavorited, false, defaultBindingMode: BindingMode.TwoWay, propertyChanged: OnIsFavoritedChanged),
			IsPushModeProperty = BindableProperty.Create<NotificationsCellView, bool> (p => p.IsPushMode, false, defaultBindingMode: BindingMode.OneWay),
			IsReadProperty=BindableProperty.Create<NotificationsCellView, bool> (p => p.IsRead, defaultBindingMode: BindingMode.TwoWay, propertyChanged: OnIsReadChanged,defaultValue:true);

		[Obsolete]
		public bool IsFavorited {
			get {
				return (bool)GetValue (IsFavoritedProperty);
			}
			set {
				SetValue (IsFavoritedProperty, value);
			}
		}

		[Obsolete]
		static void OnIsFavoritedChanged (BindableObject bindable, bool oldValue, bool newValue){
			var me = bindable as NotificationsCellView;
			var iconName = newValue ? EmbededImages.FavoriteActiveButtonMask : EmbededImages.FavoritePassiveButtonMask;
			me.FavoriteImage.Source = new FileImageSource () { File = iconName };

			// PushFavoritedImage is updated only in push mode. Otherwise its visibility is left as
			// it was.
			if (me.IsPushMode) {
				me.PushFavoritedImage.IsVisible = newValue;
			}
		}

		[Obsolete]
		public bool IsPushMode {
			get {
				return (bool)GetValue (IsPushModeProperty);
			}
			set {
				SetValue (IsPushModeProperty, value);
			}
		}

		[Obsolete]
		public bool IsRead {
			get {
				return (bool)GetValue (IsReadProperty);
			}
			set {
				SetValue (IsReadProperty, value);
			}
		}

		[Obsolete]
		static void OnIsReadChanged(BindableObject bindable, bool oldValue,bool newValue){
			var me = bindable as NotificationsCellView;
			me.ReadBlock.IsVisible = !newValue;
		}

		protected override void OnBindingContextChanged ()
		{
			base.OnBindingContextChanged ();

			// Placeholder items show the spinner. Any other binding context hides it.
			if (this.BindingContext is DummyFavoriteAndPushHistoryItemViewModel) {

				this.Spinner.IsVisible = true;
			} else {
				this.Spinner.IsVisible = false;
			}
		}


		[Obsolete]
		static NotificationsCellView _prevCell;
 
		public NotificationsCellView ()
		{
			InitializeComponent ();

			this.PanGrid.PanStarted += PanStarted;
			this.PanGrid.PanProgress += PanProgress;
			this.PanGrid.PanEnded += PanEnded;

			// Device.OnPlatform takes its values in the order iOS, Android, WinPhone, so the
			// separator shows only on iOS.
			this.Separator.IsVisible = Device.OnPlatform (true, false, false);
		}

		[Obsolete]
		void PanStarted(){
			// A reference is recorded only when none exists yet. PanEnded later compares against
			// it and replaces it.
			if (_prevCell == null) {
				_prevCell = this;
			}
		}

		[Obsolete]
		void PanProgress(double translation){

			if (this.IsPushMode && this.IsFavorited) {
				return;
			}

			// Translation is added to the current offset as a delta. For example, -30 plus -30
			// gives -60, which is clamped to -50.
			var newValue = this.TextStack.TranslationX+translation;

			if (newValue < -50) {
				newValue = -50;
			}

			if (newValue > 0) {
				newValue = 0;
			}

			this.TextStack.TranslationX = newValue;
			this.TextStackExpander.TranslationX = newValue;
			this.OpenButton.TranslationX = newValue;
		}

		[Obsolete]
		async void PanEnded(double velocity){
			if (this.IsPushMode && this.IsFavorited) {
				return;
			}

			// The cell opens when it is dragged past halfway (-25) or flung left faster than the
			// platform threshold. The else branch runs whenever this test fails, since
			// TranslationX is then at least -25.
			if (this.TextStack.TranslationX < -25 || velocity < Device.OnPlatform(-50,-250,0)) {
				this.ShowActiomButton ();
			}
			else if (this.TextStack.TranslationX >= -25 || velocity>Device.OnPlatform(50,250,0)) {
				await this.HideActionButtonAsync ();
			}

			// Closes the cell swiped before this one.
			if (_prevCell != null && _prevCell != this) {
				await _prevCell.HideActionButtonAsync ();
			}

			_prevCell = this;
		}

		bool IsActionButtonOpen(){
			return this.TextStack.TranslationX == -50;
		}

		[Obsolete]
		async Task HideActionButtonAsync(){ 
			// All three animations start before any is awaited, so they run together over 250 ms.
			var t1 = this.TextStack.TranslateTo(0,0,250);
			var t2 = this.TextStackExpander.TranslateTo (0, 0, 250);
			var t3 = this.OpenButton.TranslateTo (0, 0, 250);

			await t1;
			await t2;
			await t3;
		}

		[Obsolete]
		void HideActionButton(){ 
			// Resets the offsets instantly, with no animation.
			this.TextStack.TranslationX = 0;
			this.TextStackExpander.TranslationX = 0;
			this.OpenButton.TranslationX = 0;
		}

		[Obsolete]
		void ShowActiomButton(){ 
			// These animations are not awaited, so the method returns while they are still
			// running.
			this.TextStack.TranslateTo(-50,0,250);
			this.TextStackExpander.TranslateTo (-50, 0, 250);
			this.OpenButton.TranslateTo (-50, 0, 250);
		}

		[Obsolete]
		async void OnFavClicked(object sender, EventArgs e){
			var item = this.BindingContext as FavoriteAndPushHistoryItemViewModel;

			if (item != null) {
				// Outside push mode the cell snaps shut at once. In push mode it animates closed
				// before the command runs with a null parameter.
				if (!this.IsPushMode) {
					this.HideActionButton ();
				} else {
					await this.HideActionButtonAsync ();
				}

				item.FavoriteCommand?.Execute (null);
			}
		}
	}
}
