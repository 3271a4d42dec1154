// Stand-in for the Facebook SDK, which no registry here serves: only the members that the client calls.
// FACEBOOK_URL, when set, points both the login dialog and the Graph address at another base address.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Net;
using System.Text;
using System.Web;

namespace Facebook
{
    public sealed class FacebookClient
    {
        private readonly string _accessToken;

        public FacebookClient() { }

        public FacebookClient(string accessToken)
        {
            _accessToken = accessToken;
        }

        private static Uri BaseUrl(string facebookUrl)
        {
            return new Uri(Environment.GetEnvironmentVariable("FACEBOOK_URL") ?? facebookUrl);
        }

        /// <summary>
        /// The OAuth dialog's URL, with each property of the parameters as a query parameter.
        /// </summary>
        public Uri GetLoginUrl(object parameters)
        {
            var query = parameters.GetType().GetProperties()
                .Select(p => p.Name + "=" + Uri.EscapeDataString(Convert.ToString(p.GetValue(parameters, null))));
            return new Uri(BaseUrl("https://www.facebook.com/"), "dialog/oauth?" + string.Join("&", query));
        }

        /// <summary>
        /// Reads the key/value pairs of the URL's query and fragment.
        /// </summary>
        public FacebookOAuthResult ParseOAuthCallbackUrl(Uri url)
        {
            NameValueCollection values = HttpUtility.ParseQueryString(url.Query.TrimStart('?'));
            values.Add(HttpUtility.ParseQueryString(url.Fragment.TrimStart('#')));
            return new FacebookOAuthResult(values["error"] == null ? values["access_token"] : null);
        }

        /// <summary>
        /// Posts the parameters and the access token, form-encoded, to the Graph path; returns the response.
        /// </summary>
        public object Post(string path, IDictionary<string, object> parameters)
        {
            var form = new NameValueCollection { { "access_token", _accessToken } };
            foreach (var parameter in parameters)
                form.Add(parameter.Key, Convert.ToString(parameter.Value));
            using (var web = new WebClient())
                return Encoding.UTF8.GetString(web.UploadValues(new Uri(BaseUrl("https://graph.facebook.com/"), path), form));
        }
    }

    public sealed class FacebookOAuthResult
    {
        public FacebookOAuthResult(string accessToken)
        {
            AccessToken = accessToken;
        }

        public string AccessToken { get; private set; }

        public bool IsSuccess { get { return AccessToken != null; } }
    }
}
