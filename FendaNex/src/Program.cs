using System;
using System.Windows.Forms;
using FendaNex.CanvasItems;
using FendaNex.Forms;
using LordaVan.Tables;

namespace FendaNex
{
    static class Program
    {
        /// <summary>
        /// Opens Share To Facebook for one message: forum, topic, message number and body.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Folder forum = new Folder { Name = args[0] };
            Folder topic = new Folder { Name = args[1], ParentFolder = forum };
            ALTANIAMessage message = new ALTANIAMessage { Topic = topic, RemoteID = int.Parse(args[2]), Body = args[3] };
            Application.Run(new ShareToFacebook(new MessageItem { Message = message }));
        }
    }
}
