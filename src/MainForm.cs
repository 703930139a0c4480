/*
 * Builds a borderless 800×500 window from a filling body panel, two top bars and a bottom status
 * bar, plus a right-click menu that either checks the network or closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace reportsDesktop
{
    public class MainForm : Form
    {
        private System.ComponentModel.IContainer components;
        private Panel bodyPanel;
        private TableLayoutPanel toolBar;
        private TableLayoutPanel headerBar;
        private TableLayoutPanel bottomBar;
        private Label stateLabel;
        private MyMenu menu;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            bodyPanel = new Panel { Dock = DockStyle.Fill };
            toolBar = new TableLayoutPanel { Dock = DockStyle.Top, Height = 30 };
            headerBar = new TableLayoutPanel { Dock = DockStyle.Top, Height = 30 };
            stateLabel = new Label { AutoSize = true };
            bottomBar = new TableLayoutPanel { Dock = DockStyle.Bottom, Height = 25 };
            bottomBar.Controls.Add(stateLabel);
            menu = new MyMenu(components);
            menu.Items.Add("检测网络", null, ConnectTestItem_Click);
            menu.Items.Add("退出", null, (sender, e) => Close());
            // RoundFormPainter.DrawBodder reads Controls[0] to [3] in this order.
            Controls.AddRange(new Control[] { bodyPanel, toolBar, headerBar, bottomBar });
            ClientSize = new Size(800, 500);
            FormBorderStyle = FormBorderStyle.None;
            ContextMenuStrip = menu;
            // The docked bars cover the form, so its own Paint never fires: the Panel's Paint
            // redraws the frame lines and sets the region each time the Panel repaints.
            bodyPanel.Paint += (sender, e) => this.SetWindowRegion();
        }

        public MainForm()
        {
            InitializeComponent();
        }

        private void ConnectTestItem_Click(object sender, EventArgs e)
        {
            // ConnectTest's true or false picks which of two fixed texts the bottom bar's label
            // shows.
            stateLabel.Text = new NetConnectState().ConnectTest() ? "网络已连接" : "网络未连接";
        }
    }
}
