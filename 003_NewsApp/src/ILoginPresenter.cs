/*
 * Drives the login flow through events. They ask the host to show a login page, a category login
 * page, the main page or a page chosen by a bool flag. Callers can start one-password,
 * login-and-password or article-specific category authentication. BaseUrl can only be set.
 */
using System;
using Xamarin.Forms;

namespace NewsApp
{
    public interface ILoginPresenter
    {
        event EventHandler<Page> OnShowLoginPageRequested;

        event EventHandler<Page> OnShowCategoryLoginPageRequested;

        event EventHandler OnShowMainPageRequested;

        event EventHandler<bool> OnShowPageRequested;

        string BaseUrl { set; }

        void ShowOnePasswordAuthentificationPage();

        void ShowLoginPasswordAuthentificationPage();

        void ShowCategoryLoginPasswordAuthentificationPage(long articleID);
    }
}
