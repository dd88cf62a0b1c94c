/*
 * Builds the main window as a full-size tab control with a Dictionary page and a Whois page, each
 * hosting one docked control. It also exposes the program-wide authorization flag.
 */
using CustomControls;
using DomainGenie.WinGui.Controls;
using System.Drawing;
using System.Windows.Forms;

namespace DomainGenie.WinGui.Forms
{
    /// <summary>
    /// The main window: a Dictionary tab and a Whois tab.
    /// </summary>
    public class WinGUIMain : Form
    {
        private TabControlEx tabControl;

        public WinGUIMain()
        {
            tabControl = new TabControlEx { Dock = DockStyle.Fill, Name = "tabControl" };
            AddPage("Dictionary", new DictionaryControl());
            AddPage("Whois", new WhoisControl());

            Text = "DomainGenie";
            ClientSize = new Size(1120, 620);
            Controls.Add(tabControl);
        }

        public bool IsAuthorized
        {
            get { return Program.m_bAuthorized; }
        }

        private void AddPage(string title, Control control)
        {
            // Naming the page after its title lets Controls.Find reach it by that caption.
            TabPage page = new TabPage(title) { Name = title };
            control.Dock = DockStyle.Fill;
            page.Controls.Add(control);
            tabControl.TabPages.Add(page);
        }
    }
}
