/*
 * Signs the user in to Facebook in an embedded browser and posts the given message to their feed.
 * The constructor builds an OAuth login URL, and the Load handler navigates the browser to it.
 * Each completed navigation is parsed as an OAuth callback, and a successful one with a non-empty
 * access token posts the message to "me/feed". Reaching a page whose path contains "blank" closes
 * the form.
 */
using System;
using System.Collections.Generic;
using LordaVan.Tables;
using Facebook;
using System.Windows.Forms;
using FendaNex.CanvasItems;
using LordaVan;

namespace FendaNex.Forms
{
    public sealed partial class ShareToFacebook : Form
    {
        private const string _facebookAppId = "YOUR_FACEBOOK_APP_ID";
        private const string _permissions = "publish_actions,offline_access";

        private readonly Uri _loginUrl;
        private readonly FacebookClient _fb;
        private readonly ALTANIAMessage _message;

        #region Initialisation

        public ShareToFacebook(MessageItem item)
        {
            _fb = new FacebookClient();
            _message = item.Message;

            // response_type "token" makes the redirect carry the access token in the URL, which
            // ParseOAuthCallbackUrl reads in the Navigated handler.
            _loginUrl = _fb.GetLoginUrl(new
            {
                client_id = _facebookAppId,
                redirect_uri = "https://www.facebook.com/connect/login_success.html",
                scope = _permissions,
                display = "popup",
                response_type = "token"
            });

            InitializeComponent();
        }

        private void ShareToFacebook_Load(object sender, EventArgs e)
        {
            shareWebPanel.Navigate(_loginUrl.AbsoluteUri);
        }

        #endregion

        #region Event Handlers

        private void shareWebPanel_Navigated(object sender, WebBrowserNavigatedEventArgs e)
        {
            // This check runs before callback parsing, so such a page closes the form without any
            // post.
            if (e.Url.AbsolutePath.Contains("blank"))
            {
                Close();
                return;
            }

            FacebookOAuthResult oauthResult = _fb.ParseOAuthCallbackUrl(e.Url);

            // Failed results and empty tokens are ignored, and the form stays open.
            if (oauthResult.IsSuccess)
            {
                var accessToken = oauthResult.AccessToken;
                if (!String.IsNullOrEmpty(accessToken))
                    LoginSucceeded(accessToken);
            }
        }

        #endregion

        #region Social Networking

        private void LoginSucceeded(string accessToken)
        {
            // A new client bound to the token does the posting, because _fb was created without
            // one.
            var fb = new FacebookClient(accessToken);
            Folder topic = _message.Topic;
            Folder conference = topic.ParentFolder;

            // The link puts the topic's parent folder name in as the forum and the message's
            // remote ID in as msg, while name takes only the body's first line.
            var parameters = new Dictionary<string, object>
                {
                    {"display", "popup"},
                    {"response_type", "token"},
                    {"picture", "http://www.forumhost.example/images/icons/social.png"},
                    {"link", string.Format("http://forums.forumhost.example/secure/thread.aspx?forum={0}&topic={1}&msg={2}", conference.Name, topic.Name, _message.RemoteID)},
                    {"name", _message.Body.FirstLine()},
                    {"description", _message.Body}
                };

            // No exception is caught here, and the form is not closed after posting.
            fb.Post("me/feed", parameters);
        }

        #endregion
    }
}
