/*
 * Shows a fixed 800 by 670 window centred on the primary screen, with a background image and a
 * clickable image that opens a web page. The constructor sizes and places the window, Form1_Load
 * adds both picture boxes, and PB_Click launches the browser.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    public partial class Form1 : Form
    {

        public Form1()
        {
            InitializeComponent();
            this.Text = "Oklahoma Eviction Notice - tenancypapers.example";
            this.BringToFront();
            this.MaximumSize = new Size(800, 670);
            this.MinimumSize = new Size(800, 670);

            int screenWidth, screenHorzLoc;

            screenWidth = Screen.PrimaryScreen.Bounds.Width;

            // On a 1920-wide screen, 960 - 400 gives 560, which centres the 800-pixel window.
            screenHorzLoc = (screenWidth / 2) - 400;

            int screenHeight, screenVertLoc;

            screenHeight = Screen.PrimaryScreen.Bounds.Height;
            screenVertLoc = (screenHeight / 2) - 350;

            WindowState = FormWindowState.Normal;
            // Without Manual, Windows would ignore the Location set below.
            StartPosition = FormStartPosition.Manual;

            this.BringToFront();
            Location = new Point(screenHorzLoc, screenVertLoc);
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // Initiate the background image
            PictureBox PB = new PictureBox();
            PB.Image = Properties.Resources.ok;
            PB.Height = 700;
            PB.Width = 800;
            PB.Location = new Point(-5, 0);
            Controls.Add(PB);

            PictureBox PB2 = new PictureBox();
            PB2.Image = Properties.Resources.link;
            PB2.Height = 34;
            PB2.Width = 450;
            PB2.Location = new Point(175, 535);
            Controls.Add(PB2);
            // This box is added after the background, so it must be raised to show on top.
            PB2.BringToFront();

            PB2.Cursor = Cursors.Hand;

            PB2.Click += new EventHandler(PB_Click);
        }

        protected void PB_Click(object sender, EventArgs e)
        {
            try
            {
                // If iexplore.exe can't be started, the catch opens the link with the default
                // handler instead.
                System.Diagnostics.Process.Start("iexplore.exe", "http://tenancypapers.example/oklahoma-eviction-notice.htm");
            }
            catch (System.ComponentModel.Win32Exception)
            {
                System.Diagnostics.Process.Start("http://tenancypapers.example/oklahoma-eviction-notice.htm");
            }
        }
    }
}
