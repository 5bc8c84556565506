/*
 * Wraps a Xamarin.Forms INavigation and passes each call through, raising PageChanging before the
 * unanimated push and pop calls so listeners learn which page is about to be shown. The page is
 * handed over cast to ISupportedOrientation, so a handler gets null for pages that don't implement
 * it and must accept that. The animated overloads and PopToRootAsync raise nothing. GoToChangeUrl
 * and GoToReloadData only raise their events. CollapseStack trims the stack to its root and top
 * page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace NewsApp.Navigation
{
    /// <summary>
    /// Application navigation - pages moving and events invoking for this actions
    /// </summary>
    public class ApplicationNavigation
    {
        /// <summary>
        /// Page changing event
        /// </summary>
        public event Action<ISupportedOrientation> PageChanging = p => { };

        /// <summary>
        /// Change url event clicked
        /// </summary>
        public event Action ChangeUrlNavigated = () => { };
        /// <summary>
        /// Reload event clicked
        /// </summary>
        public event Action ReloadDataNavigated = () => { };

        /// <summary>
        /// Appplication navigation
        /// </summary>
        private readonly INavigation _navigation;

        /// <summary>
        /// Initializes a new instance of the <see cref="ApplicationNavigation"/> class.
        /// </summary>
        /// <param name="navigation">Navigation</param>
        public ApplicationNavigation(INavigation navigation)
        {
            _navigation = navigation;
        }

        /// <summary>
        /// Removal and insertion go straight through without raising PageChanging.
        /// </summary>
        public void RemovePage(Page page)
        {
            _navigation.RemovePage(page);
        }

        public void InsertPageBefore(Page page, Page before)
        {
            _navigation.InsertPageBefore(page, before);
        }

        public Task PushAsync(Page page)
        {
            PageChanging(page as ISupportedOrientation);
            return _navigation.PushAsync(page);
        }

        /// <summary>
        /// Reports the page that will be on top after the pop: for a stack [A, B, C] the event gets
        /// B, and for a single page [A] it gets A itself. With an empty stack, index -1 throws
        /// before anything is popped.
        /// </summary>
        public Task<Page> PopAsync()
        {
            Page page = NavigationStack[NavigationStack.Count - 1];
            if (NavigationStack.Count >= 2)
            {
                page = NavigationStack[NavigationStack.Count - 2];
            }

            PageChanging(page as ISupportedOrientation);

        	return _navigation.PopAsync();
        }

        public Task PopToRootAsync()
        {
            return _navigation.PopToRootAsync();
        }

        /// <summary>
        /// The modal page is reported before it is pushed, just like a normal push.
        /// </summary>
        public Task PushModalAsync(Page page)
        {
            PageChanging(page as ISupportedOrientation);

            return _navigation.PushModalAsync(page);
        }

        public Task<Page> PopModalAsync()
        {
            // Reads the top of NavigationStack, not ModalStack, so the event carries the last page
            // of the normal stack; an empty NavigationStack throws before the pop.
            Page page = NavigationStack[NavigationStack.Count - 1];
            PageChanging(page as ISupportedOrientation);

            return _navigation.PopModalAsync();
        }

        /// <summary>
        /// The animated overloads skip PageChanging, so orientation listeners hear nothing about
        /// pages moved through them.
        /// </summary>
        public Task PushAsync(Page page, bool animated)
        {
			return _navigation.PushAsync(page, animated);
		}

        public Task<Page> PopAsync(bool animated)
        {
			return _navigation.PopAsync(animated);
		}

        public Task PopToRootAsync(bool animated)
        {
            return _navigation.PopToRootAsync(animated);
        }

        public Task PushModalAsync(Page page, bool animated)
        {
            return _navigation.PushModalAsync(page, animated);
        }

        public Task<Page> PopModalAsync(bool animated)
        {
			return _navigation.PopModalAsync(animated);
		}

        public IReadOnlyList<Page> NavigationStack { 
            get { return _navigation.NavigationStack; } 
        }

        public IReadOnlyList<Page> ModalStack { 
            get { return _navigation.ModalStack; } 
        }

        /// <summary>
        /// Go to change url
        /// </summary>
        public void GoToChangeUrl()
        {
            ChangeUrlNavigated();
        }
        /// <summary>
        /// Go to reload
        /// </summary>
        public void GoToReloadData()
        {
            ReloadDataNavigated();
        }

        /// <summary>
        /// Keeps only the first and last pages: for [A, B, C, D] it removes B and C, leaving [A,
        /// D], and stacks of two or fewer pages stay as they are. The loop walks a ToList copy
        /// because RemovePage changes the live stack while it runs.
        /// </summary>
        internal void CollapseStack()
        {
            List<Page> navigationStack = _navigation.NavigationStack.ToList();
            for (int i = 1; i < navigationStack.Count - 1; i++)
            {
                _navigation.RemovePage(navigationStack[i]);
            }
        }
    }
}
