using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace puzzle
{
    /// <summary>
    /// Main window. Lays out each game's stones with ilk_desen, turns them on clicks, counts
    /// matches, misses and seconds, and hands the finished round to the score board. A stone's
    /// flag is 1 face down, 0 open and 2 matched.
    /// </summary>
    public class PairMem : Form
    {
        private IContainer components = null;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem newGameMenuItem, optionsMenuItem, deleteMenuItem;
        private Label lblTime;
        private Timer timer1;
        public Settings ayarlar = new Settings();
        public scoreboard skor = new scoreboard();
        public ilk_desen desen;
        public int LEVEL;
        public string DESTE, BACK, TIMER;
        public int matches, misses, seconds;
        private ArrayList acik = new ArrayList();
        private bool yanlis;
        private int grup;
        private Hashtable resimler = new Hashtable();

        public PairMem()
        {
            InitializeComponent();
            yeni_oyun();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            menuStrip1 = new MenuStrip();
            newGameMenuItem = new ToolStripMenuItem();
            optionsMenuItem = new ToolStripMenuItem();
            deleteMenuItem = new ToolStripMenuItem();
            lblTime = new Label();
            timer1 = new Timer(components);
            menuStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // menuStrip1
            // 
            menuStrip1.Items.AddRange(new ToolStripItem[] { newGameMenuItem, optionsMenuItem, deleteMenuItem });
            menuStrip1.Location = new Point(0, 0);
            menuStrip1.Name = "menuStrip1";
            menuStrip1.Size = new Size(790, 24);
            menuStrip1.TabIndex = 0;
            // 
            // newGameMenuItem
            // 
            newGameMenuItem.Name = "newGameMenuItem";
            newGameMenuItem.Text = "NEW GAME";
            newGameMenuItem.Click += new EventHandler(newGameMenuItem_Click);
            // 
            // optionsMenuItem
            // 
            optionsMenuItem.Name = "optionsMenuItem";
            optionsMenuItem.Text = "OPTIONS";
            optionsMenuItem.Click += new EventHandler(optionsMenuItem_Click);
            // 
            // deleteMenuItem
            // 
            deleteMenuItem.Name = "deleteMenuItem";
            deleteMenuItem.Text = "DELETE STATISTICS";
            deleteMenuItem.Click += new EventHandler(deleteMenuItem_Click);
            // 
            // lblTime
            // 
            lblTime.AutoSize = true;
            lblTime.Font = new Font("Tahoma", 12F, FontStyle.Bold, GraphicsUnit.Point, 162);
            lblTime.ForeColor = Color.Maroon;
            lblTime.Location = new Point(690, 40);
            lblTime.Name = "lblTime";
            lblTime.TabIndex = 1;
            lblTime.Text = "00:00";
            // 
            // timer1
            // 
            timer1.Interval = 1000;
            timer1.Tick += new EventHandler(timer1_Tick);
            // 
            // PairMem
            // 
            BackColor = Color.Azure;
            ClientSize = new Size(790, 715);
            Controls.Add(lblTime);
            Controls.Add(menuStrip1);
            DoubleBuffered = true;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MainMenuStrip = menuStrip1;
            MaximizeBox = false;
            Name = "PairMem";
            Text = "Memory Game";
            Paint += new PaintEventHandler(PairMem_Paint);
            MouseClick += new MouseEventHandler(PairMem_MouseClick);
            menuStrip1.ResumeLayout(false);
            menuStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Starts a game with the settings saved in OPTIONS, so new settings apply here.
        /// </summary>
        public void yeni_oyun()
        {
            LEVEL = ayarlar.LEVEL;
            DESTE = ayarlar.DESTE;
            BACK = ayarlar.BACK;
            TIMER = ayarlar.TIMER;
            // A new builder every game, because ciz adds to dizi without clearing it.
            desen = new ilk_desen();
            desen.ciz(LEVEL, DESTE);
            // ciz lays out pairs at levels 1 and 2, groups of three at 3 and of four at 4.
            grup = LEVEL < 3 ? 2 : LEVEL;
            acik.Clear();
            yanlis = false;
            matches = misses = seconds = 0;
            lblTime.Text = "00:00";
            lblTime.Visible = TIMER == "ON";
            timer1.Start();
            Invalidate();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Seconds are counted with TIMER "OFF" too, only the label is hidden.
            seconds++;
            TimeSpan span = new TimeSpan(0, 0, seconds);
            lblTime.Text = span.Minutes.ToString().PadLeft(2, '0') + ":" + span.Seconds.ToString().PadLeft(2, '0');
        }

        private void PairMem_Paint(object sender, PaintEventArgs e)
        {
            foreach (PuzzleStone s in desen.dizi)
                e.Graphics.DrawImage(resim(s.flag == 1 ? "mouse.deck." + BACK + ".png" : s.img_name), s.PositionX, s.PositionY, s.img_w, s.img_h);
        }

        /// <summary>
        /// Card pictures are embedded in the program under their full names; each is read once.
        /// </summary>
        private Image resim(string ad)
        {
            if (resimler[ad] == null)
                resimler[ad] = new Bitmap(typeof(PairMem).Assembly.GetManifestResourceStream(ad));
            return (Image)resimler[ad];
        }

        private void PairMem_MouseClick(object sender, MouseEventArgs e)
        {
            // Only a face-down stone takes a click.
            PuzzleStone tas = null;
            foreach (PuzzleStone s in desen.dizi)
                if (s.flag == 1 && new Rectangle(s.PositionX, s.PositionY, s.img_w, s.img_h).Contains(e.Location))
                    tas = s;
            if (tas == null)
                return;
            // Stones left open by a miss turn face down at the next click.
            if (yanlis)
            {
                foreach (PuzzleStone s in acik)
                    s.flag = 1;
                acik.Clear();
                yanlis = false;
            }
            tas.flag = 0;
            acik.Add(tas);
            if (tas.img_name != ((PuzzleStone)acik[0]).img_name)
            {
                misses++;
                yanlis = true;
            }
            else if (acik.Count == grup)
            {
                foreach (PuzzleStone s in acik)
                    s.flag = 2;
                acik.Clear();
                matches++;
                if (matches * grup == desen.dizi.Count)
                    oyun_bitti();
            }
            Invalidate();
        }

        private void oyun_bitti()
        {
            timer1.Stop();
            int score = Math.Max(0, 100 * matches - 10 * misses - seconds);
            skor.display_score(LEVEL, DESTE, score, matches, misses, seconds, DateTime.Now.ToShortDateString());
            skor.Show();
        }

        private void newGameMenuItem_Click(object sender, EventArgs e)
        {
            yeni_oyun();
        }

        private void optionsMenuItem_Click(object sender, EventArgs e)
        {
            ayarlar.ShowDialog();
            // SAVE ends the dialog by hiding it, with no DialogResult, and then Mono leaves this window disabled.
            Enabled = true;
        }

        private void deleteMenuItem_Click(object sender, EventArgs e)
        {
            skor.erase_statistics();
        }
    }
}
