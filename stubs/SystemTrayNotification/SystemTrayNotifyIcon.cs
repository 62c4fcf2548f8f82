// Stand-in for SystemTrayNotifyIcon of the outside SystemTrayNotification library, which no package
// registry serves: a tray icon with a menu on System.Windows.Forms NotifyIcon, with only the members
// that NetworkTester.cs uses.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SystemTrayNotification
{
    public class SystemTrayNotifyIcon : IDisposable
    {
        private readonly NotifyIcon notifyIcon;

        /// <summary>
        /// Called when the icon is clicked with the left mouse button.
        /// </summary>
        public EventHandler Clicked;

        public SystemTrayNotifyIcon(Icon icon, bool visible, string text)
        {
            notifyIcon = new NotifyIcon();
            notifyIcon.Icon = icon;
            notifyIcon.Text = text;
            notifyIcon.ContextMenu = new ContextMenu();
            notifyIcon.MouseClick += new MouseEventHandler(NotifyIcon_MouseClick);
            notifyIcon.Visible = visible;
        }

        public Icon Icon
        {
            get { return notifyIcon.Icon; }
            set { notifyIcon.Icon = value; }
        }

        public bool Visible
        {
            get { return notifyIcon.Visible; }
            set { notifyIcon.Visible = value; }
        }

        public void AddMenuItem(string text, EventHandler handler)
        {
            notifyIcon.ContextMenu.MenuItems.Add(text, handler);
        }

        public void Dispose()
        {
            notifyIcon.Dispose();
        }

        private void NotifyIcon_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && Clicked != null)
                Clicked(sender, e);
        }
    }
}
