/*
 * Shows a fixed 400x400 topmost window that is filled by a web browser control. Initialize loads
 * the page at the address returned by ConfigurationManager.AddsURL. Other code closes the form by
 * setting CloseMe. A 200 ms timer polls that flag and calls Close, and the closed handler then
 * disposes the form. IsConnected separately reports whether a fixed host answers a ping within 500
 * ms.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Net.NetworkInformation;

namespace EvvaNix
{
    /// <summary>
    /// Form that displays advertisements.
    /// </summary>
    public class AddsBrowser : System.Windows.Forms.Form
    {
        #region Form Variables

        /// <summary>
        /// Owns CloseTimer, so disposing the form also stops the close-polling timer.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Panel AddsPanel;
        private System.Windows.Forms.WebBrowser AddsWebBrowser;
        private System.Windows.Forms.Timer CloseTimer;

        #endregion

        #region Form Functions

        /// <summary>
        /// Disposes the form.
        /// </summary>
        /// <param name="disposing">Whether to dispose of the form.</param>
        protected override void Dispose( bool disposing )
        {
            // This is true only for an explicit Dispose call, not for finalization, so managed
            // components are released only on that path.
            if( disposing )
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Initialize the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddsBrowser));
            this.AddsPanel = new System.Windows.Forms.Panel();
            this.AddsWebBrowser = new System.Windows.Forms.WebBrowser();
            this.CloseTimer = new System.Windows.Forms.Timer(this.components);
            this.AddsPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // AddsPanel
            // 
            this.AddsPanel.AutoSize = true;
            this.AddsPanel.Controls.Add(this.AddsWebBrowser);
            this.AddsPanel.Dock = DockStyle.Fill;
            this.AddsPanel.Location = new System.Drawing.Point(0, 0);
            this.AddsPanel.Name = "AddsPanel";
            this.AddsPanel.Size = new System.Drawing.Size(384, 362);
            this.AddsPanel.TabIndex = 0;
            //
            // AddsWebBrowser
            //
            this.AddsWebBrowser.AllowWebBrowserDrop = false;
            this.AddsWebBrowser.Dock = DockStyle.Fill;
            this.AddsWebBrowser.Location = new System.Drawing.Point(0, 0);
            this.AddsWebBrowser.IsWebBrowserContextMenuEnabled = false;
            this.AddsWebBrowser.Name = "AddsWebBrowser";
            this.AddsWebBrowser.Size = new System.Drawing.Size(384, 362);
            this.AddsWebBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.AddsWebBrowser.TabIndex = 0;
            this.AddsWebBrowser.TabStop = false;
            this.AddsWebBrowser.Url = new System.Uri("", System.UriKind.Relative);
            this.AddsWebBrowser.WebBrowserShortcutsEnabled = false;
            this.AddsWebBrowser.ScriptErrorsSuppressed = true;
            this.AddsWebBrowser.ScrollBarsEnabled = false;
            // 
            // CloseTimer
            // 
            this.CloseTimer.Enabled = true;
            this.CloseTimer.Interval = 200;
            this.CloseTimer.Tick += new System.EventHandler(OnCloseMe);
            //
            // AddsBrowser
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(384, 362);
            this.Controls.Add(this.AddsPanel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "AddsBrowser";
            this.Text = "Raldevan Encryption Suite";
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(400, 400);
            this.MaximumSize = new System.Drawing.Size(400, 400);
            this.TopMost = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.AddsBrowser_FormClosed);
            this.Shown += new System.EventHandler(this.AddsBrowser_Shown);
            this.AddsPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region Class Variables

        /// <summary>
        /// Set from outside to request closing. The request is acted on at the next CloseTimer tick,
        /// within about 200 ms.
        /// </summary>
        public bool CloseMe = false;

        #endregion

        #region Constructors

        /// <summary>
        /// AddsBrowser constructor.
        /// </summary>
        public AddsBrowser()
        {
            //
            // Register the components
            //
            InitializeComponent();
        }

        #endregion

        #region Class Functions

        /// <summary>
        /// Initializes the class.
        /// </summary>
        public void Initialize()
        {
            // Any exception from AddsURL or from building the Uri, such as a malformed address, is
            // swallowed. The browser then keeps the address it was given at construction.
            try
            {
                AddsWebBrowser.Url = new System.Uri(ConfigurationManager.AddsURL());
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Checks to see if this application is connected to the Internet.
        /// </summary>
        public bool IsConnected()
        {
            Ping ping = new Ping();
            try
            {
                // Send blocks the calling thread for up to 500 ms. Every status other than
                // Success, including TimedOut, yields false.
                PingReply reply = ping.Send("www.encryption-suite.example", 500);
                if (reply.Status != IPStatus.Success)
                {
                    return false;
                }
                return true;
            }
            catch (System.Exception)
            {
                // An exception, for example when the host name cannot be resolved, also counts as
                // not connected.
                return false;
            }
            finally
            {
                // This runs on every path, including both early returns, so the Ping is always
                // disposed.
                ping.Dispose();
            }
        }

        #endregion

        #region Class Event Handlers

        /// <summary>
        /// Occurs when the form was shown.
        /// </summary>
        private void AddsBrowser_Shown(object sender, EventArgs e)
        {
            // Shown fires after the first display, so the window ends up at the top-left corner of
            // the screen whatever position Windows chose.
            this.Location = new Point(0, 0);
        }

        /// <summary>
        /// Occurs when the form was closed.
        /// </summary>
        private void AddsBrowser_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The check skips Dispose when disposal is already under way.
            if (!this.Disposing)
            {
                this.Dispose();
            }
        }

        /// <summary>
        /// Occurs when the adds browser wants to close.
        /// </summary>
        private void OnCloseMe(object sender, EventArgs e)
        {
            // Setting CloseMe has no effect by itself. The form closes on the next tick, which
            // runs on the UI thread.
            if (CloseMe)
            {
                this.Close();
            }
        }

        #endregion
    }
}
