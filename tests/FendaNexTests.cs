using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Serialization;
using FendaNex.CanvasItems;
using FendaNex.Forms;
using FendaNex.UIConfig;
using LordaVan.Tables;
using Xunit;
using FacebookStandIn = FacebookService.Program;

public class FendaNexTests
{
    [Fact]
    public void MessageFontSettingsReadMergeAndRaiseThemeChanged()
    {
        var config = (UIConfigMessages)new XmlSerializer(typeof(UIConfigMessages)).Deserialize(new StringReader(
            "<UIConfigMessages><font>DejaVu Serif</font><font-size>12</font-size></UIConfigMessages>"));

        config.Merge(new UIConfigMessages());
        Assert.Equal("DejaVu Serif", config.Font.Name);
        Assert.Equal(12f, config.Font.Size);

        config.Merge(new UIConfigMessages { font = "DejaVu Sans", fontsize = 9 });
        Assert.Equal("DejaVu Sans", config.font);
        Assert.Equal(9f, config.fontsize);

        int raised = 0;
        EventHandler counter = (sender, e) => raised++;
        UI.ThemeChanged += counter;
        config.FontSize = 14;
        UI.ThemeChanged -= counter;
        Assert.Equal(1, raised);
    }

    [Fact]
    public void SharesTheMessageOnlyFromTheTokenRedirectAndClosesOnBlank()
    {
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        string facebookUrl = "http://localhost:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
        probe.Stop();
        FacebookStandIn.Start(facebookUrl);
        Environment.SetEnvironmentVariable("FACEBOOK_URL", facebookUrl);

        var topic = new Folder { Name = "chatter", ParentFolder = new Folder { Name = "cix" } };
        var message = new ALTANIAMessage { Topic = topic, RemoteID = 1234, Body = "First line\nSecond line" };
        var form = new ShareToFacebook(new MessageItem { Message = message });
        form.Show();
        var loginUrl = (Uri)typeof(ShareToFacebook).GetField("_loginUrl", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        Navigated(form, loginUrl);
        Assert.Empty(FacebookStandIn.Posts);

        var login = (HttpWebRequest)WebRequest.Create(loginUrl);
        login.AllowAutoRedirect = false;
        using (var redirect = login.GetResponse())
            Navigated(form, new Uri(redirect.Headers["Location"]));
        var post = Assert.Single(FacebookStandIn.Posts);
        Assert.Equal("http://forums.forumhost.example/secure/thread.aspx?forum=cix&topic=chatter&msg=1234", post["link"]);
        Assert.Equal("First line", post["name"]);
        Assert.Equal(message.Body, post["description"]);

        Navigated(form, new Uri("about:blank"));
        Assert.True(form.IsDisposed);
    }

    private static void Navigated(Form form, Uri url)
    {
        typeof(WebBrowser).GetMethod("OnNavigated", BindingFlags.NonPublic | BindingFlags.Instance)
            .Invoke(form.Controls[0], new object[] { new WebBrowserNavigatedEventArgs(url) });
    }
}
