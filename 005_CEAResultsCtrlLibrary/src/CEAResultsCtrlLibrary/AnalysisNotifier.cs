/*
 * Shows a borderless, topmost toast in the bottom-right corner of the primary screen that names an
 * analysis node and lets the user open it with a click. The constructor builds the controls and
 * paints gradient backgrounds, the caller sets the node with SetAnalysisInfo and then calls
 * ShowWindow. ShowWindow fades the form in, then a one-second timer counts down a hold period and
 * hands off to a faster timer that fades the form out and closes it. Clicking the top panel,
 * bottom panel or link label routes through viewAnalysisResult, which closes the form and passes
 * the stored node to ClickEventHandler.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Web;

namespace CEAResultsCtrlLibrary
{
    public partial class AnalysisNotifier : Form
    {
        /// <summary>
        /// Used with ReleaseCapture by panelTop_MouseDown so the borderless form can be dragged by
        /// its top panel.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern int   SendMessage(IntPtr hWnd, int Msg, int   wParam, int lParam);//Message sender

        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern bool  ReleaseCapture();//You need to release the mouse capture, or you'll continue capturing the form.

        /// <summary>
        /// Standard Win32 values: a non-client left-button-down message with a caption hit-test
        /// result makes Windows start a title-bar drag.
        /// </summary>
        public  const int   WM_NCLBUTTONDOWN = 161;
        public  const int   HTCAPTION        = 2;       

        private Timer       m_timerForDuration;
        private Timer       m_timerForDisappear;

        /// <summary>
        /// m_Duration counts one-second ticks of hold time, and m_Disappear counts fade-out steps.
        /// Both are only ever decremented, never reset.
        /// </summary>
        private int         m_Duration      = 5;
        private int         m_Disappear     = 10;

        /// <summary>
        /// Set by SetAnalysisInfo and handed to ClickEventHandler when the user clicks the
        /// notifier.
        /// </summary>
        private TreeNode    m_AnalysisNode  = null;
        
        public delegate void  m_SeleteNodeHandler (TreeNode targetNode);
        public m_SeleteNodeHandler ClickEventHandler = null;

        public AnalysisNotifier()
        {
            this.InitializeComponent();
            this.SetVisualStyle();      
        }

        /// <summary>
        /// The node is stored even when null, but the label is left unchanged in that case. A null
        /// node also makes later clicks only close the form.
        /// </summary>
        public void   SetAnalysisInfo (TreeNode targetNode, bool isSucceed)
        {
            m_AnalysisNode = targetNode;
            if (targetNode == null)
            {
                return;
            }

            label_runInfo.Text =  targetNode.Name + " " + Properties.Resources.STRING_LABEL_ANALYSISNOTIFIER_DISPLAY_LINK;
        }

        /// <summary>
        /// The fade-in runs synchronously on the calling thread. Each of the 10 steps sleeps 160
        /// ms, so opacity climbs 0.1, 0.2 … 1.0 over about 1.6 s before the method returns.
        /// </summary>
        public void ShowWindow()
        {
            this.TopMost = true;
            this.Opacity = 0;
            this.Show();
            
            for (int i = 1; i <= 10; i++)
            {
                System.Threading.Thread.Sleep(160);
                this.Opacity = i * 0.1f;    
                // Update forces a repaint between sleeps, since the message loop does not run
                // while this loop blocks.
                this.Update();
            }

            this.BeginDuration();
        }

        /// <summary>
        /// Must run after InitializeComponent, because it sizes the gradient bitmaps from the
        /// panels' client rectangles and positions the form from its own Width and Height.
        /// </summary>
        private void SetVisualStyle()
        {
            Color      clrStartPanelTop = Color.FromArgb(221, 234, 251);
            Color      clrEndPanelTop = Color.FromArgb(242, 247, 254);
            
            Rectangle  rectPanelTop = this.panelTop.ClientRectangle;

            Bitmap     bmpPanelTop = new Bitmap(rectPanelTop.Width, rectPanelTop.Height);
            Graphics   grfxPanelTop = Graphics.FromImage(bmpPanelTop);

            System.Drawing.Drawing2D.LinearGradientBrush brshTop = new System.Drawing.Drawing2D.LinearGradientBrush
                (rectPanelTop, clrStartPanelTop, clrEndPanelTop, System.Drawing.Drawing2D.LinearGradientMode.Vertical);

            grfxPanelTop.FillRectangle(brshTop, rectPanelTop);
            this.panelTop.BackgroundImage = bmpPanelTop;


            Color      clrStartPanelBottom = Color.FromArgb(214, 231, 252);
            Color      clrEndPanelBottom = Color.FromArgb(168, 198, 238);
            Rectangle  rectPanelBottom = this.panelBottom.ClientRectangle;

            Bitmap     bmpPanelBottom = new Bitmap(rectPanelBottom.Width, rectPanelBottom.Height);
            Graphics   grfxPanelBottom = Graphics.FromImage(bmpPanelBottom);
            System.Drawing.Drawing2D.LinearGradientBrush brshBottom = new System.Drawing.Drawing2D.LinearGradientBrush
                (rectPanelBottom, clrStartPanelBottom, clrEndPanelBottom, System.Drawing.Drawing2D.LinearGradientMode.Vertical);
            grfxPanelBottom.FillRectangle(brshBottom, rectPanelBottom);
            this.panelBottom.BackgroundImage = bmpPanelBottom;

            this.lableFormTitle.ForeColor = Color.FromArgb(32, 87, 162);

            // Places the form 22 pixels in from the right and bottom edges of the primary screen's
            // working-area size. StartPosition is set to Manual so this Location is honored when
            // shown.
            int  posX = Screen.PrimaryScreen.WorkingArea.Size.Width - this.Width - 22;
            int  posY = Screen.PrimaryScreen.WorkingArea.Size.Height - this.Height - 22;
            this.Location = new Point(posX, posY);
            this.StartPosition = FormStartPosition.Manual;

            this.ShowInTaskbar = false;
            this.TopMost = true;            
            this.Opacity = 0.1;
            this.Update();
        }

        private void pictureBoxCloseIcon_MouseHover(object sender, EventArgs e)
        {
            this.pictureBoxCloseIcon.Image = Properties.Resources.delete_hover1;
        }

        private void pictureBoxCloseIcon_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void pictureBoxCloseIcon_MouseLeave(object sender, EventArgs e)
        {
            this.pictureBoxCloseIcon.Image = Properties.Resources.delete;
        }

        private void BeginDuration()
        {
            this.m_timerForDuration = new Timer();
            this.m_timerForDuration.Interval = 1000; //1 second
            this.m_timerForDuration.Tick += new EventHandler(this.Timer_Duration);
            this.m_timerForDuration.Start();
        }

        /// <summary>
        /// With m_Duration starting at 5, the fifth tick, about 5 s after fade-in, stops this timer
        /// and starts the fade-out. Any exception reports its message and closes the form.
        /// </summary>
        private void Timer_Duration(Object sender, EventArgs e)
        {

            try
            {
                m_Duration--;
                if (m_Duration <= 0)
                {
                    this.m_timerForDuration.Stop();
                    this.BeginDisappear();
                }
            }
            catch (Exception error)
            {
                ErrorReporting.debugWarning(error.Message, "Sam Example", "05-24-2010");
                this.Close();
            }
        }

        private void BeginDisappear()
        {
            this.m_timerForDisappear = new Timer();
            this.m_timerForDisappear.Interval = 150; //0.15 second
            this.m_timerForDisappear.Tick += new EventHandler(this.Timer_Disappear);
            this.m_timerForDisappear.Start();
        }

        /// <summary>
        /// With m_Disappear starting at 10, ticks 1–9 set opacity to 0.9 down to 0.1 every 150 ms,
        /// and the tenth tick stops the timer and closes the form.
        /// </summary>
        private void Timer_Disappear(Object sender, EventArgs e)
        {
            try
            {
                m_Disappear--;
                if (m_Disappear <= 0)
                {
                    this.m_timerForDisappear.Stop();
                    this.Close();

                    // During journal replay, the notifier's visibility is also cleared on
                    // CEAResultsCtrl after closing.
                    if (CEAResultsCtrl.IsJournalReplaying())
                        CEAResultsCtrl.SetNotifiDialogVisible(false);
                }
                else
                {
                    this.Opacity = m_Disappear * .1f;
                    this.Update();
                }
            }
            catch (Exception error)
            {
                ErrorReporting.debugWarning(error.Message, "Sam Example", "05-24-2010");
                this.Close();
            }
        }

        /// <summary>
        /// The finally block closes the form on every path, including the early return for a null
        /// node and the case with no handler attached.
        /// </summary>
        private void viewAnalysisResult()
        {
            try
            {
                if (m_AnalysisNode == null)
                {
                    return;
                }

                // The form is closed before the handler runs, so the handler receives the node
                // after the notifier has already been dismissed.
                if (ClickEventHandler != null)
                {
                    Close();
                    ClickEventHandler(m_AnalysisNode);
                }
            }
            catch (Exception error)
            {
                ErrorReporting.debugWarning(error.Message, "Sam Example", "05-24-2010");
            }
            finally
            {
                this.Close();
            }
        }

        /// <summary>
        /// Releasing capture and sending a caption button-down lets Windows run its normal
        /// window-drag loop from this panel.
        /// </summary>
        private void panelTop_MouseDown(object sender, MouseEventArgs e)
        {
            ReleaseCapture();
            SendMessage(this.Handle, WM_NCLBUTTONDOWN, HTCAPTION, 0);
        }

        private void button_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Unlike the panel clicks, the label click first clears the notifier's visibility on
        /// CEAResultsCtrl while a journal is replaying.
        /// </summary>
        private void label_runInfo_Click(object sender, EventArgs e)
        {
            if (CEAResultsCtrl.IsJournalReplaying())
                CEAResultsCtrl.SetNotifiDialogVisible(false); 

            this.viewAnalysisResult();
        }

        private void panelBottom_Click(object sender, EventArgs e)
        {
            this.viewAnalysisResult();
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
        }

        private void lableFormTitle_MouseClick(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// A click on the top panel opens the result, just as a click on the bottom area does.
        /// </summary>
        private void panelTop_MouseClick(object sender, MouseEventArgs e)
        {
            this.viewAnalysisResult();
        }


    }
}
