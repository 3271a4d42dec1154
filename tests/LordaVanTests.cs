using System.IO;
using System.Xml.Serialization;
using LordaVan.Models;
using Xunit;

public class LordaVanTests
{
    [Fact]
    public void ReadsAStarredMessage()
    {
        var star = (StarSetStarsStar)new XmlSerializer(typeof(StarSetStarsStar),
            new XmlRootAttribute("Star") { Namespace = "http://cixonline.com" }).Deserialize(new StringReader(
            "<Star xmlns='http://cixonline.com'><Author>alice</Author><Conf>cix</Conf><MsgID>1234</MsgID>" +
            "<PostedDate>01/08/2026 10:00:00</PostedDate><Subject>Hello</Subject><Topic>chatter</Topic><starID>7</starID></Star>"));

        Assert.Equal(new[] { "alice", "cix", "01/08/2026 10:00:00", "Hello", "chatter", "7" },
            new[] { star.Author, star.Conf, star.PostedDate, star.Subject, star.Topic, star.starID });
        Assert.Equal(1234, star.MsgID);
    }
}
