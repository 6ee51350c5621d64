/*
 * Shows the result of one finished game and, for the deck just played, the best score, time and
 * date at each of four levels. These records are kept in a binary file under the user's roaming
 * application data folder. display_score fills the result labels and calls read_scores to load
 * every record, after creating a zeroed file through write_firsttime_scores if none exists. It
 * then replaces a record the new score beats and, when one changed, rewrites the whole file
 * through write_new_scores. read_scores resets and refills the sixteen deck-and-level field groups
 * and the four "Current" copies for the chosen deck on each call, so it must run before any
 * comparison or write.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Media;
using System.Windows.Forms;

namespace puzzle
{
	public class scoreboard : Form
	{
		private IContainer components;

		private GroupBox groupBoxSCORE;

		private Label labelMatches;

		private Label labelTime;

		private Label labelMismatches;

		private Label label1;

		private Label lblmisses;

		private Label lblmatches;

		private Label lblscr;

		private Label lbltime;

		private Button btnOK;

		private GroupBox groupHiscores;

		private Label lblChild;

		private Label lblDate;

		private Label lbltime2;

		private Label lblScore;

		private Label lblHard;

		private Label lblMedium;

		private Label lblEasy;

		private Label lblCD;

		private Label lblCT;

		private Label lblCS;

		private Label lblMD;

		private Label lblMT;

		private Label lblMS;

		private Label lblED;

		private Label lblET;

		private Label lblES;

		private Label lblHD;

		private Label lblHT;

		private Label lblHS;

		private Label lblDESTE;

		private PictureBox pictureDECK;

		private Label lblNEWSCORE;

		/// <summary>
		/// Set to 1 by display_score when the new score beats a stored record, and set back to 0
		/// once the file has been rewritten, so each call starts clean.
		/// </summary>
		public int ScoreChanged;

		/// <summary>
		/// The PairMEM folder under the roaming application data path; the constructor creates it
		/// when it is missing.
		/// </summary>
		public string DIR;

		/// <summary>
		/// Full path of scores.dat; read_scores, write_firsttime_scores and write_new_scores all
		/// open this same path.
		/// </summary>
		public string DATAFILE;

		/// <summary>
		/// Scratch holder for the deck name of the record read_scores is parsing; after a read it
		/// holds the last complete or partial record's name.
		/// </summary>
		public string deste;

		/// <summary>
		/// Deck name last passed to read_scores; it picks which deck's fields become the Current
		/// copies, which deck display_score may update and which picture is shown.
		/// </summary>
		public string what;

		/// <summary>
		/// level, score, time and day are the other scratch parts of one file record while
		/// read_scores walks the file; time is in seconds.
		/// </summary>
		public int level;

		public int score;

		public int time;

		public string day;

		public DateTime RecordDate;

		/// <summary>
		/// Best score per deck and level 1 to 4, as loaded by read_scores; 0 when the file holds no
		/// record for that pair.
		/// </summary>
		public int ColorLevel1Score;

		public int ColorLevel2Score;

		public int ColorLevel3Score;

		public int ColorLevel4Score;

		public int LetterLevel1Score;

		public int LetterLevel2Score;

		public int LetterLevel3Score;

		public int LetterLevel4Score;

		public int NumberLevel1Score;

		public int NumberLevel2Score;

		public int NumberLevel3Score;

		public int NumberLevel4Score;

		public int ShapeLevel1Score;

		public int ShapeLevel2Score;

		public int ShapeLevel3Score;

		public int ShapeLevel4Score;

		/// <summary>
		/// Time in seconds that went with each stored best score; display_score turns it into mm:ss
		/// text.
		/// </summary>
		public int ColorLevel1Time;

		public int ColorLevel2Time;

		public int ColorLevel3Time;

		public int ColorLevel4Time;

		public int LetterLevel1Time;

		public int LetterLevel2Time;

		public int LetterLevel3Time;

		public int LetterLevel4Time;

		public int NumberLevel1Time;

		public int NumberLevel2Time;

		public int NumberLevel3Time;

		public int NumberLevel4Time;

		public int ShapeLevel1Time;

		public int ShapeLevel2Time;

		public int ShapeLevel3Time;

		public int ShapeLevel4Time;

		/// <summary>
		/// Date text that went with each stored best score, stored exactly as passed to
		/// display_score; "0" means no record yet.
		/// </summary>
		public string ColorLevel1Day;

		public string ColorLevel2Day;

		public string ColorLevel3Day;

		public string ColorLevel4Day;

		public string LetterLevel1Day;

		public string LetterLevel2Day;

		public string LetterLevel3Day;

		public string LetterLevel4Day;

		public string NumberLevel1Day;

		public string NumberLevel2Day;

		public string NumberLevel3Day;

		public string NumberLevel4Day;

		public string ShapeLevel1Day;

		public string ShapeLevel2Day;

		public string ShapeLevel3Day;

		public string ShapeLevel4Day;

		/// <summary>
		/// Copies of the four levels of the deck named in what; display_score compares new scores
		/// against these and shows them in the table rows.
		/// </summary>
		public int CurrentLevel1Score;

		public int CurrentLevel2Score;

		public int CurrentLevel3Score;

		public int CurrentLevel4Score;

		public int CurrentLevel1Time;

		public int CurrentLevel2Time;

		public int CurrentLevel3Time;

		public int CurrentLevel4Time;

		public string CurrentLevel1Day;

		public string CurrentLevel2Day;

		public string CurrentLevel3Day;

		public string CurrentLevel4Day;

		/// <summary>
		/// Deck names written into the file as the key of each record and compared with what and
		/// with each record's name; changing one makes existing records for that deck stop
		/// matching, so they load as zeros.
		/// </summary>
		public string ColorDeck = "color";

		public string LetterDeck = "letter";

		public string NumberDeck = "number";

		public string ShapeDeck = "shape";

		/// <summary>
		/// Disposes the designer component container, if any, before the base form cleans up its
		/// controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Lays out two group boxes: the top one shows matches, misses, time, game score and a red
		/// "New Score" note, and the bottom one is a table with Score, Time and Date columns. Its
		/// rows Child, Easy, Med. and Hard show levels 1 to 4, next to a deck picture. The OK
		/// button returns DialogResult.Cancel and is the form's CancelButton, so Escape triggers it
		/// as well.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(scoreboard));
			this.groupBoxSCORE = new GroupBox();
			this.lblNEWSCORE = new Label();
			this.lbltime = new Label();
			this.lblscr = new Label();
			this.lblmisses = new Label();
			this.lblmatches = new Label();
			this.label1 = new Label();
			this.labelTime = new Label();
			this.labelMismatches = new Label();
			this.labelMatches = new Label();
			this.btnOK = new Button();
			this.groupHiscores = new GroupBox();
			this.pictureDECK = new PictureBox();
			this.lblDESTE = new Label();
			this.lblHD = new Label();
			this.lblHT = new Label();
			this.lblHS = new Label();
			this.lblMD = new Label();
			this.lblMT = new Label();
			this.lblMS = new Label();
			this.lblED = new Label();
			this.lblET = new Label();
			this.lblES = new Label();
			this.lblCD = new Label();
			this.lblCT = new Label();
			this.lblCS = new Label();
			this.lblDate = new Label();
			this.lbltime2 = new Label();
			this.lblScore = new Label();
			this.lblHard = new Label();
			this.lblMedium = new Label();
			this.lblEasy = new Label();
			this.lblChild = new Label();
			this.groupBoxSCORE.SuspendLayout();
			this.groupHiscores.SuspendLayout();
			((ISupportInitialize)this.pictureDECK).BeginInit();
			base.SuspendLayout();
			this.groupBoxSCORE.Controls.Add(this.lblNEWSCORE);
			this.groupBoxSCORE.Controls.Add(this.lbltime);
			this.groupBoxSCORE.Controls.Add(this.lblscr);
			this.groupBoxSCORE.Controls.Add(this.lblmisses);
			this.groupBoxSCORE.Controls.Add(this.lblmatches);
			this.groupBoxSCORE.Controls.Add(this.label1);
			this.groupBoxSCORE.Controls.Add(this.labelTime);
			this.groupBoxSCORE.Controls.Add(this.labelMismatches);
			this.groupBoxSCORE.Controls.Add(this.labelMatches);
			this.groupBoxSCORE.Location = new Point(12, 12);
			this.groupBoxSCORE.Name = "groupBoxSCORE";
			this.groupBoxSCORE.Size = new Size(314, 148);
			this.groupBoxSCORE.TabIndex = 0;
			this.groupBoxSCORE.TabStop = false;
			this.groupBoxSCORE.Text = "SCORE";
			this.lblNEWSCORE.AutoSize = true;
			this.lblNEWSCORE.Font = new Font("Tahoma", 9.75f, FontStyle.Italic, GraphicsUnit.Point, 162);
			this.lblNEWSCORE.ForeColor = Color.Red;
			this.lblNEWSCORE.Location = new Point(228, 120);
			this.lblNEWSCORE.Name = "lblNEWSCORE";
			this.lblNEWSCORE.Size = new Size(0, 16);
			this.lblNEWSCORE.TabIndex = 9;
			this.lbltime.AutoSize = true;
			this.lbltime.Font = new Font("Tahoma", 12f, FontStyle.Bold, GraphicsUnit.Point, 162);
			this.lbltime.ForeColor = Color.Maroon;
			this.lbltime.Location = new Point(157, 76);
			this.lbltime.Name = "lbltime";
			this.lbltime.Size = new Size(19, 19);
			this.lbltime.TabIndex = 8;
			this.lbltime.Text = "0";
			this.lblscr.AutoSize = true;
			this.lblscr.Font = new Font("Tahoma", 20.25f, FontStyle.Bold, GraphicsUnit.Point, 162);
			this.lblscr.ForeColor = Color.Maroon;
			this.lblscr.Location = new Point(155, 112);
			this.lblscr.Name = "lblscr";
			this.lblscr.Size = new Size(32, 33);
			this.lblscr.TabIndex = 7;
			this.lblscr.Text = "0";
			this.lblmisses.AutoSize = true;
			this.lblmisses.Font = new Font("Tahoma", 12f, FontStyle.Bold, GraphicsUnit.Point, 162);
			this.lblmisses.ForeColor = Color.Maroon;
			this.lblmisses.Location = new Point(157, 45);
			this.lblmisses.Name = "lblmisses";
			this.lblmisses.Size = new Size(19, 19);
			this.lblmisses.TabIndex = 6;
			this.lblmisses.Text = "0";
			this.lblmatches.AutoSize = true;
			this.lblmatches.Font = new Font("Tahoma", 12f, FontStyle.Bold, GraphicsUnit.Point, 162);
			this.lblmatches.ForeColor = Color.Maroon;
			this.lblmatches.Location = new Point(157, 16);
			this.lblmatches.Name = "lblmatches";
			this.lblmatches.Size = new Size(19, 19);
			this.lblmatches.TabIndex = 5;
			this.lblmatches.Text = "0";
			this.label1.AutoSize = true;
			this.label1.Font = new Font("Tahoma", 12f, FontStyle.Bold, GraphicsUnit.Point, 162);
			this.label1.ForeColor = Color.DarkBlue;
			this.label1.Location = new Point(6, 117);
			this.label1.Name = "label1";
			this.label1.Size = new Size(143, 19);
			this.label1.TabIndex = 3;
			this.label1.Text = "GAME  SCORE   :";
			this.labelTime.AutoSize = true;
			this.labelTime.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.labelTime.ForeColor = Color.DarkBlue;
			this.labelTime.Location = new Point(6, 76);
			this.labelTime.Name = "labelTime";
			this.labelTime.Size = new Size(142, 16);
			this.labelTime.TabIndex = 2;
			this.labelTime.Text = "Time Completed       :";
			this.labelMismatches.AutoSize = true;
			this.labelMismatches.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.labelMismatches.ForeColor = Color.DarkBlue;
			this.labelMismatches.Location = new Point(6, 45);
			this.labelMismatches.Name = "labelMismatches";
			this.labelMismatches.Size = new Size(142, 16);
			this.labelMismatches.TabIndex = 1;
			this.labelMismatches.Text = "Number of Misses    :";
			this.labelMatches.AutoSize = true;
			this.labelMatches.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.labelMatches.ForeColor = Color.DarkBlue;
			this.labelMatches.Location = new Point(6, 16);
			this.labelMatches.Name = "labelMatches";
			this.labelMatches.Size = new Size(142, 16);
			this.labelMatches.TabIndex = 0;
			this.labelMatches.Text = "Number of Matches :";
			this.btnOK.AutoEllipsis = true;
			this.btnOK.DialogResult = DialogResult.Cancel;
			this.btnOK.FlatStyle = FlatStyle.System;
			this.btnOK.Font = new Font("Tahoma", 12f, FontStyle.Bold, GraphicsUnit.Point, 162);
			this.btnOK.Location = new Point(124, 402);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new Size(75, 27);
			this.btnOK.TabIndex = 1;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new EventHandler(this.btnOK_Click);
			this.groupHiscores.Controls.Add(this.pictureDECK);
			this.groupHiscores.Controls.Add(this.lblDESTE);
			this.groupHiscores.Controls.Add(this.lblHD);
			this.groupHiscores.Controls.Add(this.lblHT);
			this.groupHiscores.Controls.Add(this.lblHS);
			this.groupHiscores.Controls.Add(this.lblMD);
			this.groupHiscores.Controls.Add(this.lblMT);
			this.groupHiscores.Controls.Add(this.lblMS);
			this.groupHiscores.Controls.Add(this.lblED);
			this.groupHiscores.Controls.Add(this.lblET);
			this.groupHiscores.Controls.Add(this.lblES);
			this.groupHiscores.Controls.Add(this.lblCD);
			this.groupHiscores.Controls.Add(this.lblCT);
			this.groupHiscores.Controls.Add(this.lblCS);
			this.groupHiscores.Controls.Add(this.lblDate);
			this.groupHiscores.Controls.Add(this.lbltime2);
			this.groupHiscores.Controls.Add(this.lblScore);
			this.groupHiscores.Controls.Add(this.lblHard);
			this.groupHiscores.Controls.Add(this.lblMedium);
			this.groupHiscores.Controls.Add(this.lblEasy);
			this.groupHiscores.Controls.Add(this.lblChild);
			this.groupHiscores.Location = new Point(12, 182);
			this.groupHiscores.Name = "groupHiscores";
			this.groupHiscores.Size = new Size(314, 184);
			this.groupHiscores.TabIndex = 3;
			this.groupHiscores.TabStop = false;
			this.groupHiscores.Text = "HIGHEST SCORES";
			this.pictureDECK.Image = mouse.Properties.Resources.letter;
			this.pictureDECK.InitialImage = null;
			this.pictureDECK.Location = new Point(10, 61);
			this.pictureDECK.Name = "pictureDECK";
			this.pictureDECK.Size = new Size(70, 105);
			this.pictureDECK.SizeMode = PictureBoxSizeMode.StretchImage;
			this.pictureDECK.TabIndex = 22;
			this.pictureDECK.TabStop = false;
			this.lblDESTE.AutoSize = true;
			this.lblDESTE.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblDESTE.ForeColor = Color.DarkBlue;
			this.lblDESTE.Location = new Point(25, 26);
			this.lblDESTE.Name = "lblDESTE";
			this.lblDESTE.Size = new Size(46, 16);
			this.lblDESTE.TabIndex = 21;
			this.lblDESTE.Text = "DESTE";
			this.lblHD.AutoSize = true;
			this.lblHD.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 162);
			this.lblHD.ForeColor = Color.Maroon;
			this.lblHD.Location = new Point(243, 150);
			this.lblHD.Name = "lblHD";
			this.lblHD.Size = new Size(11, 15);
			this.lblHD.TabIndex = 20;
			this.lblHD.Text = "-";
			this.lblHT.AutoSize = true;
			this.lblHT.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 162);
			this.lblHT.ForeColor = Color.Maroon;
			this.lblHT.Location = new Point(190, 150);
			this.lblHT.Name = "lblHT";
			this.lblHT.Size = new Size(11, 15);
			this.lblHT.TabIndex = 19;
			this.lblHT.Text = "-";
			this.lblHS.AutoSize = true;
			this.lblHS.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 162);
			this.lblHS.ForeColor = Color.Maroon;
			this.lblHS.Location = new Point(148, 150);
			this.lblHS.Name = "lblHS";
			this.lblHS.Size = new Size(13, 16);
			this.lblHS.TabIndex = 18;
			this.lblHS.Text = "-";
			this.lblMD.AutoSize = true;
			this.lblMD.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 162);
			this.lblMD.ForeColor = Color.Maroon;
			this.lblMD.Location = new Point(243, 116);
			this.lblMD.Name = "lblMD";
			this.lblMD.Size = new Size(11, 15);
			this.lblMD.TabIndex = 17;
			this.lblMD.Text = "-";
			this.lblMT.AutoSize = true;
			this.lblMT.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 162);
			this.lblMT.ForeColor = Color.Maroon;
			this.lblMT.Location = new Point(190, 116);
			this.lblMT.Name = "lblMT";
			this.lblMT.Size = new Size(11, 15);
			this.lblMT.TabIndex = 16;
			this.lblMT.Text = "-";
			this.lblMS.AutoSize = true;
			this.lblMS.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 162);
			this.lblMS.ForeColor = Color.Maroon;
			this.lblMS.Location = new Point(148, 116);
			this.lblMS.Name = "lblMS";
			this.lblMS.Size = new Size(13, 16);
			this.lblMS.TabIndex = 15;
			this.lblMS.Text = "-";
			this.lblED.AutoSize = true;
			this.lblED.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 162);
			this.lblED.ForeColor = Color.Maroon;
			this.lblED.Location = new Point(243, 84);
			this.lblED.Name = "lblED";
			this.lblED.Size = new Size(11, 15);
			this.lblED.TabIndex = 14;
			this.lblED.Text = "-";
			this.lblET.AutoSize = true;
			this.lblET.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 162);
			this.lblET.ForeColor = Color.Maroon;
			this.lblET.Location = new Point(190, 84);
			this.lblET.Name = "lblET";
			this.lblET.Size = new Size(11, 15);
			this.lblET.TabIndex = 13;
			this.lblET.Text = "-";
			this.lblES.AutoSize = true;
			this.lblES.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 162);
			this.lblES.ForeColor = Color.Maroon;
			this.lblES.Location = new Point(148, 84);
			this.lblES.Name = "lblES";
			this.lblES.Size = new Size(13, 16);
			this.lblES.TabIndex = 12;
			this.lblES.Text = "-";
			this.lblCD.AutoSize = true;
			this.lblCD.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 162);
			this.lblCD.ForeColor = Color.Maroon;
			this.lblCD.Location = new Point(243, 55);
			this.lblCD.Name = "lblCD";
			this.lblCD.Size = new Size(11, 15);
			this.lblCD.TabIndex = 11;
			this.lblCD.Text = "-";
			this.lblCT.AutoSize = true;
			this.lblCT.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 162);
			this.lblCT.ForeColor = Color.Maroon;
			this.lblCT.Location = new Point(190, 55);
			this.lblCT.Name = "lblCT";
			this.lblCT.Size = new Size(11, 15);
			this.lblCT.TabIndex = 10;
			this.lblCT.Text = "-";
			this.lblCS.AutoSize = true;
			this.lblCS.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 162);
			this.lblCS.ForeColor = Color.Maroon;
			this.lblCS.Location = new Point(148, 55);
			this.lblCS.Name = "lblCS";
			this.lblCS.Size = new Size(13, 16);
			this.lblCS.TabIndex = 9;
			this.lblCS.Text = "-";
			this.lblDate.AutoSize = true;
			this.lblDate.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblDate.ForeColor = Color.DarkBlue;
			this.lblDate.Location = new Point(243, 26);
			this.lblDate.Name = "lblDate";
			this.lblDate.Size = new Size(39, 16);
			this.lblDate.TabIndex = 9;
			this.lblDate.Text = "Date";
			this.lbltime2.AutoSize = true;
			this.lbltime2.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lbltime2.ForeColor = Color.DarkBlue;
			this.lbltime2.Location = new Point(182, 26);
			this.lbltime2.Name = "lbltime2";
			this.lbltime2.Size = new Size(37, 16);
			this.lbltime2.TabIndex = 8;
			this.lbltime2.Text = "Time";
			this.lblScore.AutoSize = true;
			this.lblScore.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblScore.ForeColor = Color.DarkBlue;
			this.lblScore.Location = new Point(131, 26);
			this.lblScore.Name = "lblScore";
			this.lblScore.Size = new Size(45, 16);
			this.lblScore.TabIndex = 7;
			this.lblScore.Text = "Score";
			this.lblHard.AutoSize = true;
			this.lblHard.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblHard.ForeColor = Color.DarkBlue;
			this.lblHard.Location = new Point(86, 150);
			this.lblHard.Name = "lblHard";
			this.lblHard.Size = new Size(44, 16);
			this.lblHard.TabIndex = 6;
			this.lblHard.Text = "Hard:";
			this.lblMedium.AutoSize = true;
			this.lblMedium.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblMedium.ForeColor = Color.DarkBlue;
			this.lblMedium.Location = new Point(86, 116);
			this.lblMedium.Name = "lblMedium";
			this.lblMedium.Size = new Size(44, 16);
			this.lblMedium.TabIndex = 5;
			this.lblMedium.Text = "Med.:";
			this.lblEasy.AutoSize = true;
			this.lblEasy.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblEasy.ForeColor = Color.DarkBlue;
			this.lblEasy.Location = new Point(86, 84);
			this.lblEasy.Name = "lblEasy";
			this.lblEasy.Size = new Size(43, 16);
			this.lblEasy.TabIndex = 4;
			this.lblEasy.Text = "Easy:";
			this.lblChild.AutoSize = true;
			this.lblChild.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblChild.ForeColor = Color.DarkBlue;
			this.lblChild.Location = new Point(86, 55);
			this.lblChild.Name = "lblChild";
			this.lblChild.Size = new Size(43, 16);
			this.lblChild.TabIndex = 3;
			this.lblChild.Text = "Child:";
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.Azure;
			base.CancelButton = this.btnOK;
			base.ClientSize = new Size(332, 441);
			base.Controls.Add(this.groupHiscores);
			base.Controls.Add(this.btnOK);
			base.Controls.Add(this.groupBoxSCORE);
			base.FormBorderStyle = FormBorderStyle.Fixed3D;
			base.Icon = (Icon)resources.GetObject("$this.Icon");
			base.MaximizeBox = false;
			base.Name = "scoreboard";
			base.Opacity = 0.98;
			this.Text = "SCORE BOARD";
			base.TopMost = true;
			this.groupBoxSCORE.ResumeLayout(false);
			this.groupBoxSCORE.PerformLayout();
			this.groupHiscores.ResumeLayout(false);
			this.groupHiscores.PerformLayout();
			((ISupportInitialize)this.pictureDECK).EndInit();
			base.ResumeLayout(false);
		}

		public scoreboard()
		{
			this.InitializeComponent();
			// With the control box off, the title bar has no close button; OK or Escape only hides
			// the form, so the instance and its fields stay alive for the next game.
			base.ControlBox = false;
			this.DIR = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
			this.DIR = Path.Combine(this.DIR, "PairMEM");
			// Makes sure the folder exists before any FileStream tries to create scores.dat inside
			// it.
			if (!Directory.Exists(this.DIR))
			{
				Directory.CreateDirectory(this.DIR);
			}
			// The file name is joined with a literal backslash rather than Path.Combine.
			this.DATAFILE = this.DIR + "\\scores.dat";
		}

		/// <summary>
		/// Resets every deck's records in the file after the user answers Yes. In-memory fields and
		/// labels are left as they are until the next display_score reloads from the file.
		/// </summary>
		public void erase_statistics()
		{
			SystemSounds.Hand.Play();
			if (MessageBox.Show("All of the Game Statistics will be DELETED!\n\n\tARE YOU SURE ?\n", "DELETE STATISTICS", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
			{
				// Overwrites the file with sixteen zeroed records, the same layout a first run
				// creates.
				this.write_firsttime_scores();
			}
		}

		/// <summary>
		/// LEVEL is 1 to 4, DESTE is the deck name, scr is the game score, sc is the elapsed
		/// seconds and td is the date text to store. Any LEVEL outside 1 to 4 or an unknown deck
		/// name updates no record.
		/// </summary>
		public void display_score(int LEVEL, string DESTE, int scr, int matches, int misses, int sc, string td)
		{
			SystemSounds.Exclamation.Play();
			this.lblmatches.Text = matches.ToString();
			this.lblmisses.Text = misses.ToString();
			this.lblscr.Text = scr.ToString();
			// Only the Minutes and Seconds parts are used; for example 125 seconds gives "02:05",
			// and hours do not appear in the text.
			TimeSpan span = new TimeSpan(0, 0, 0, sc, 0);
			this.lbltime.Text = span.Minutes.ToString().PadLeft(2, '0') + ":" + span.Seconds.ToString().PadLeft(2, '0');
			// A missing file is created with zeroed records first, so read_scores always finds all
			// sixteen records and sets what before the comparisons below.
			if (File.Exists(this.DATAFILE))
			{
				this.read_scores(DESTE);
			}
			else
			{
				this.write_firsttime_scores();
				this.read_scores(DESTE);
			}
			// At most one of these sixteen blocks can match, since what and LEVEL are single
			// values. The test is strictly greater, so a tie keeps the older record and a score of
			// 0 never replaces a zeroed record. For example, a letter game at level 3 scoring 55
			// against a stored 40 sets LetterLevel3 and CurrentLevel3 to 55, sc and td. Both
			// copies are updated: the deck field is what gets written, and the Current field is
			// what gets shown.
			if (this.what == this.ColorDeck && LEVEL == 1 && scr > this.CurrentLevel1Score)
			{
				this.ScoreChanged = 1;
				this.ColorLevel1Day = this.CurrentLevel1Day = td;
				this.CurrentLevel1Score = this.ColorLevel1Score = scr;
				this.CurrentLevel1Time = this.ColorLevel1Time = sc;
			}
			if (this.what == this.ColorDeck && LEVEL == 2 && scr > this.CurrentLevel2Score)
			{
				this.ScoreChanged = 1;
				this.ColorLevel2Day = this.CurrentLevel2Day = td;
				this.CurrentLevel2Score = this.ColorLevel2Score = scr;
				this.CurrentLevel2Time = this.ColorLevel2Time = sc;
			}
			if (this.what == this.ColorDeck && LEVEL == 3 && scr > this.CurrentLevel3Score)
			{
				this.ScoreChanged = 1;
				this.ColorLevel3Day = this.CurrentLevel3Day = td;
				this.CurrentLevel3Score = this.ColorLevel3Score = scr;
				this.CurrentLevel3Time = this.ColorLevel3Time = sc;
			}
			if (this.what == this.ColorDeck && LEVEL == 4 && scr > this.CurrentLevel4Score)
			{
				this.ScoreChanged = 1;
				this.ColorLevel4Day = this.CurrentLevel4Day = td;
				this.CurrentLevel4Score = this.ColorLevel4Score = scr;
				this.CurrentLevel4Time = this.ColorLevel4Time = sc;
			}
			if (this.what == this.LetterDeck && LEVEL == 1 && scr > this.CurrentLevel1Score)
			{
				this.ScoreChanged = 1;
				this.LetterLevel1Day = this.CurrentLevel1Day = td;
				this.CurrentLevel1Score = this.LetterLevel1Score = scr;
				this.CurrentLevel1Time = this.LetterLevel1Time = sc;
			}
			if (this.what == this.LetterDeck && LEVEL == 2 && scr > this.CurrentLevel2Score)
			{
				this.ScoreChanged = 1;
				this.LetterLevel2Day = this.CurrentLevel2Day = td;
				this.CurrentLevel2Score = this.LetterLevel2Score = scr;
				this.CurrentLevel2Time = this.LetterLevel2Time = sc;
			}
			if (this.what == this.LetterDeck && LEVEL == 3 && scr > this.CurrentLevel3Score)
			{
				this.ScoreChanged = 1;
				this.LetterLevel3Day = this.CurrentLevel3Day = td;
				this.CurrentLevel3Score = this.LetterLevel3Score = scr;
				this.CurrentLevel3Time = this.LetterLevel3Time = sc;
			}
			if (this.what == this.LetterDeck && LEVEL == 4 && scr > this.CurrentLevel4Score)
			{
				this.ScoreChanged = 1;
				this.LetterLevel4Day = this.CurrentLevel4Day = td;
				this.CurrentLevel4Score = this.LetterLevel4Score = scr;
				this.CurrentLevel4Time = this.LetterLevel4Time = sc;
			}
			if (this.what == this.NumberDeck && LEVEL == 1 && scr > this.CurrentLevel1Score)
			{
				this.ScoreChanged = 1;
				this.NumberLevel1Day = this.CurrentLevel1Day = td;
				this.CurrentLevel1Score = this.NumberLevel1Score = scr;
				this.CurrentLevel1Time = this.NumberLevel1Time = sc;
			}
			if (this.what == this.NumberDeck && LEVEL == 2 && scr > this.CurrentLevel2Score)
			{
				this.ScoreChanged = 1;
				this.NumberLevel2Day = this.CurrentLevel2Day = td;
				this.CurrentLevel2Score = this.NumberLevel2Score = scr;
				this.CurrentLevel2Time = this.NumberLevel2Time = sc;
			}
			if (this.what == this.NumberDeck && LEVEL == 3 && scr > this.CurrentLevel3Score)
			{
				this.ScoreChanged = 1;
				this.NumberLevel3Day = this.CurrentLevel3Day = td;
				this.CurrentLevel3Score = this.NumberLevel3Score = scr;
				this.CurrentLevel3Time = this.NumberLevel3Time = sc;
			}
			if (this.what == this.NumberDeck && LEVEL == 4 && scr > this.CurrentLevel4Score)
			{
				this.ScoreChanged = 1;
				this.NumberLevel4Day = this.CurrentLevel4Day = td;
				this.CurrentLevel4Score = this.NumberLevel4Score = scr;
				this.CurrentLevel4Time = this.NumberLevel4Time = sc;
			}
			if (this.what == this.ShapeDeck && LEVEL == 1 && scr > this.CurrentLevel1Score)
			{
				this.ScoreChanged = 1;
				this.ShapeLevel1Day = this.CurrentLevel1Day = td;
				this.CurrentLevel1Score = this.ShapeLevel1Score = scr;
				this.CurrentLevel1Time = this.ShapeLevel1Time = sc;
			}
			if (this.what == this.ShapeDeck && LEVEL == 2 && scr > this.CurrentLevel2Score)
			{
				this.ScoreChanged = 1;
				this.ShapeLevel2Day = this.CurrentLevel2Day = td;
				this.CurrentLevel2Score = this.ShapeLevel2Score = scr;
				this.CurrentLevel2Time = this.ShapeLevel2Time = sc;
			}
			if (this.what == this.ShapeDeck && LEVEL == 3 && scr > this.CurrentLevel3Score)
			{
				this.ScoreChanged = 1;
				this.ShapeLevel3Day = this.CurrentLevel3Day = td;
				this.CurrentLevel3Score = this.ShapeLevel3Score = scr;
				this.CurrentLevel3Time = this.ShapeLevel3Time = sc;
			}
			if (this.what == this.ShapeDeck && LEVEL == 4 && scr > this.CurrentLevel4Score)
			{
				this.ScoreChanged = 1;
				this.ShapeLevel4Day = this.CurrentLevel4Day = td;
				this.CurrentLevel4Score = this.ShapeLevel4Score = scr;
				this.CurrentLevel4Time = this.ShapeLevel4Time = sc;
			}
			// Fills the table from the Current copies, so the rows always show the deck in what,
			// including any record just set above; level 1 goes in the top row.
			this.lblCS.Text = this.CurrentLevel1Score.ToString();
			span = new TimeSpan(0, 0, 0, this.CurrentLevel1Time, 0);
			this.lblCT.Text = span.Minutes.ToString().PadLeft(2, '0') + ":" + span.Seconds.ToString().PadLeft(2, '0');
			this.lblCD.Text = this.CurrentLevel1Day;
			this.lblES.Text = this.CurrentLevel2Score.ToString();
			span = new TimeSpan(0, 0, 0, this.CurrentLevel2Time, 0);
			this.lblET.Text = span.Minutes.ToString().PadLeft(2, '0') + ":" + span.Seconds.ToString().PadLeft(2, '0');
			this.lblED.Text = this.CurrentLevel2Day;
			this.lblMS.Text = this.CurrentLevel3Score.ToString();
			span = new TimeSpan(0, 0, 0, this.CurrentLevel3Time, 0);
			this.lblMT.Text = span.Minutes.ToString().PadLeft(2, '0') + ":" + span.Seconds.ToString().PadLeft(2, '0');
			this.lblMD.Text = this.CurrentLevel3Day;
			this.lblHS.Text = this.CurrentLevel4Score.ToString();
			span = new TimeSpan(0, 0, 0, this.CurrentLevel4Time, 0);
			this.lblHT.Text = span.Minutes.ToString().PadLeft(2, '0') + ":" + span.Seconds.ToString().PadLeft(2, '0');
			this.lblHD.Text = this.CurrentLevel4Day;
			// The picture follows what; a name matching no deck leaves the previous image.
			if (this.what == this.ColorDeck)
			{
				this.pictureDECK.Image = mouse.Properties.Resources.color;
			}
			if (this.what == this.NumberDeck)
			{
				this.pictureDECK.Image = mouse.Properties.Resources.number;
			}
			if (this.what == this.LetterDeck)
			{
				this.pictureDECK.Image = mouse.Properties.Resources.letter;
			}
			if (this.what == this.ShapeDeck)
			{
				this.pictureDECK.Image = mouse.Properties.Resources.shape;
			}
			// The whole file is rewritten only when a record changed, using the deck fields that
			// read_scores loaded for all four decks.
			if (this.ScoreChanged == 1)
			{
				this.write_new_scores();
				this.ScoreChanged = 0;
				this.lblNEWSCORE.Text = "New Score";
			}
			else
			{
				this.lblNEWSCORE.Text = "";
			}
			// Clears the DESTE heading label on every call.
			this.lblDESTE.Text = "";
		}

		/// <summary>
		/// Starts by zeroing every score and time and setting every date to "0", so values from an
		/// earlier call or another deck cannot leak into this one. It then reads records in the
		/// order deck string, level Int32, score Int32, time Int32 and date string, matching what
		/// the writers produce. A later record for the same deck and level overwrites an earlier
		/// one. Records with an unknown deck or level are read and skipped.
		/// </summary>
		public void read_scores(string DD)
		{
			this.ColorLevel1Score = this.ColorLevel2Score = this.ColorLevel3Score = this.ColorLevel4Score = 0;
			this.LetterLevel1Score = this.LetterLevel2Score = this.LetterLevel3Score = this.LetterLevel4Score = 0;
			this.NumberLevel1Score = this.NumberLevel2Score = this.NumberLevel3Score = this.NumberLevel4Score = 0;
			this.ShapeLevel1Score = this.ShapeLevel2Score = this.ShapeLevel3Score = this.ShapeLevel4Score = 0;
			this.ColorLevel1Time = this.ColorLevel2Time = this.ColorLevel3Time = this.ColorLevel4Time = 0;
			this.LetterLevel1Time = this.LetterLevel2Time = this.LetterLevel3Time = this.LetterLevel4Time = 0;
			this.NumberLevel1Time = this.NumberLevel2Time = this.NumberLevel3Time = this.NumberLevel4Time = 0;
			this.ShapeLevel1Time = this.ShapeLevel2Time = this.ShapeLevel3Time = this.ShapeLevel4Time = 0;
			this.ColorLevel1Day = this.ColorLevel2Day = this.ColorLevel3Day = this.ColorLevel4Day = "0";
			this.LetterLevel1Day = this.LetterLevel2Day = this.LetterLevel3Day = this.LetterLevel4Day = "0";
			this.NumberLevel1Day = this.NumberLevel2Day = this.NumberLevel3Day = this.NumberLevel4Day = "0";
			this.ShapeLevel1Day = this.ShapeLevel2Day = this.ShapeLevel3Day = this.ShapeLevel4Day = "0";
			this.CurrentLevel1Score = this.CurrentLevel2Score = this.CurrentLevel3Score = this.CurrentLevel4Score = 0;
			this.CurrentLevel1Time = this.CurrentLevel2Time = this.CurrentLevel3Time = this.CurrentLevel4Time = 0;
			this.CurrentLevel1Day = this.CurrentLevel2Day = this.CurrentLevel3Day = this.CurrentLevel4Day = "0";
			this.what = DD;
			BinaryReader binaryReader;
			try
			{
				// Opens the existing file without creating it. If the file is missing, a message
				// is shown and the method returns with every field at zero, though what has
				// already been set.
				binaryReader = new BinaryReader(new FileStream(this.DATAFILE, FileMode.Open));
			}
			catch (FileNotFoundException ex)
			{
				MessageBox.Show(ex.Message + "\nCannot open file.");
				return;
			}
			try
			{
				// The loop has no exit of its own. It ends when a read past the end of the stream
				// throws EndOfStreamException, an IOException caught just below. A record cut off
				// partway ends the loop the same way: earlier records stay applied and the partial
				// one is not.
				while (true)
				{
					this.deste = binaryReader.ReadString();
					this.level = binaryReader.ReadInt32();
					this.score = binaryReader.ReadInt32();
					this.time = binaryReader.ReadInt32();
					this.day = binaryReader.ReadString();
					if (this.deste.CompareTo(this.ColorDeck) == 0)
					{
						if (this.level == 1)
						{
							this.ColorLevel1Score = this.score;
							this.ColorLevel1Time = this.time;
							this.ColorLevel1Day = this.day;
						}
						if (this.level == 2)
						{
							this.ColorLevel2Score = this.score;
							this.ColorLevel2Time = this.time;
							this.ColorLevel2Day = this.day;
						}
						if (this.level == 3)
						{
							this.ColorLevel3Score = this.score;
							this.ColorLevel3Time = this.time;
							this.ColorLevel3Day = this.day;
						}
						if (this.level == 4)
						{
							this.ColorLevel4Score = this.score;
							this.ColorLevel4Time = this.time;
							this.ColorLevel4Day = this.day;
						}
					}
					if (this.deste.CompareTo(this.LetterDeck) == 0)
					{
						if (this.level == 1)
						{
							this.LetterLevel1Score = this.score;
							this.LetterLevel1Time = this.time;
							this.LetterLevel1Day = this.day;
						}
						if (this.level == 2)
						{
							this.LetterLevel2Score = this.score;
							this.LetterLevel2Time = this.time;
							this.LetterLevel2Day = this.day;
						}
						if (this.level == 3)
						{
							this.LetterLevel3Score = this.score;
							this.LetterLevel3Time = this.time;
							this.LetterLevel3Day = this.day;
						}
						if (this.level == 4)
						{
							this.LetterLevel4Score = this.score;
							this.LetterLevel4Time = this.time;
							this.LetterLevel4Day = this.day;
						}
					}
					if (this.deste.CompareTo(this.NumberDeck) == 0)
					{
						if (this.level == 1)
						{
							this.NumberLevel1Score = this.score;
							this.NumberLevel1Time = this.time;
							this.NumberLevel1Day = this.day;
						}
						if (this.level == 2)
						{
							this.NumberLevel2Score = this.score;
							this.NumberLevel2Time = this.time;
							this.NumberLevel2Day = this.day;
						}
						if (this.level == 3)
						{
							this.NumberLevel3Score = this.score;
							this.NumberLevel3Time = this.time;
							this.NumberLevel3Day = this.day;
						}
						if (this.level == 4)
						{
							this.NumberLevel4Score = this.score;
							this.NumberLevel4Time = this.time;
							this.NumberLevel4Day = this.day;
						}
					}
					if (this.deste.CompareTo(this.ShapeDeck) == 0)
					{
						if (this.level == 1)
						{
							this.ShapeLevel1Score = this.score;
							this.ShapeLevel1Time = this.time;
							this.ShapeLevel1Day = this.day;
						}
						if (this.level == 2)
						{
							this.ShapeLevel2Score = this.score;
							this.ShapeLevel2Time = this.time;
							this.ShapeLevel2Day = this.day;
						}
						if (this.level == 3)
						{
							this.ShapeLevel3Score = this.score;
							this.ShapeLevel3Time = this.time;
							this.ShapeLevel3Day = this.day;
						}
						if (this.level == 4)
						{
							this.ShapeLevel4Score = this.score;
							this.ShapeLevel4Time = this.time;
							this.ShapeLevel4Day = this.day;
						}
					}
				}
			}
			catch (IOException)
			{
			}
			binaryReader.Close();
			// Copies the selected deck's four levels into the Current fields; a deck name matching
			// none of the four leaves them at the zeros set above.
			if (this.what == this.ColorDeck)
			{
				this.CurrentLevel1Score = this.ColorLevel1Score;
				this.CurrentLevel2Score = this.ColorLevel2Score;
				this.CurrentLevel3Score = this.ColorLevel3Score;
				this.CurrentLevel4Score = this.ColorLevel4Score;
				this.CurrentLevel1Time = this.ColorLevel1Time;
				this.CurrentLevel2Time = this.ColorLevel2Time;
				this.CurrentLevel3Time = this.ColorLevel3Time;
				this.CurrentLevel4Time = this.ColorLevel4Time;
				this.CurrentLevel1Day = this.ColorLevel1Day;
				this.CurrentLevel2Day = this.ColorLevel2Day;
				this.CurrentLevel3Day = this.ColorLevel3Day;
				this.CurrentLevel4Day = this.ColorLevel4Day;
			}
			if (this.what == this.LetterDeck)
			{
				this.CurrentLevel1Score = this.LetterLevel1Score;
				this.CurrentLevel2Score = this.LetterLevel2Score;
				this.CurrentLevel3Score = this.LetterLevel3Score;
				this.CurrentLevel4Score = this.LetterLevel4Score;
				this.CurrentLevel1Time = this.LetterLevel1Time;
				this.CurrentLevel2Time = this.LetterLevel2Time;
				this.CurrentLevel3Time = this.LetterLevel3Time;
				this.CurrentLevel4Time = this.LetterLevel4Time;
				this.CurrentLevel1Day = this.LetterLevel1Day;
				this.CurrentLevel2Day = this.LetterLevel2Day;
				this.CurrentLevel3Day = this.LetterLevel3Day;
				this.CurrentLevel4Day = this.LetterLevel4Day;
			}
			if (this.what == this.NumberDeck)
			{
				this.CurrentLevel1Score = this.NumberLevel1Score;
				this.CurrentLevel2Score = this.NumberLevel2Score;
				this.CurrentLevel3Score = this.NumberLevel3Score;
				this.CurrentLevel4Score = this.NumberLevel4Score;
				this.CurrentLevel1Time = this.NumberLevel1Time;
				this.CurrentLevel2Time = this.NumberLevel2Time;
				this.CurrentLevel3Time = this.NumberLevel3Time;
				this.CurrentLevel4Time = this.NumberLevel4Time;
				this.CurrentLevel1Day = this.NumberLevel1Day;
				this.CurrentLevel2Day = this.NumberLevel2Day;
				this.CurrentLevel3Day = this.NumberLevel3Day;
				this.CurrentLevel4Day = this.NumberLevel4Day;
			}
			if (this.what == this.ShapeDeck)
			{
				this.CurrentLevel1Score = this.ShapeLevel1Score;
				this.CurrentLevel2Score = this.ShapeLevel2Score;
				this.CurrentLevel3Score = this.ShapeLevel3Score;
				this.CurrentLevel4Score = this.ShapeLevel4Score;
				this.CurrentLevel1Time = this.ShapeLevel1Time;
				this.CurrentLevel2Time = this.ShapeLevel2Time;
				this.CurrentLevel3Time = this.ShapeLevel3Time;
				this.CurrentLevel4Time = this.ShapeLevel4Time;
				this.CurrentLevel1Day = this.ShapeLevel1Day;
				this.CurrentLevel2Day = this.ShapeLevel2Day;
				this.CurrentLevel3Day = this.ShapeLevel3Day;
				this.CurrentLevel4Day = this.ShapeLevel4Day;
			}
		}

		/// <summary>
		/// FileMode.Create makes a new file or truncates an existing one. It then writes four
		/// records per deck, one for each level 1 to 4, with score 0, time 0 and date "0". The loop
		/// variable and the literal 0 are int, so each is written as four bytes, matching the
		/// ReadInt32 calls in read_scores.
		/// </summary>
		public void write_firsttime_scores()
		{
			BinaryWriter binaryWriter = new BinaryWriter(new FileStream(this.DATAFILE, FileMode.Create));
			for (int i = 1; i < 5; i++)
			{
				binaryWriter.Write(this.ColorDeck);
				binaryWriter.Write(i);
				binaryWriter.Write(0);
				binaryWriter.Write(0);
				binaryWriter.Write("0");
			}
			for (int i = 1; i < 5; i++)
			{
				binaryWriter.Write(this.LetterDeck);
				binaryWriter.Write(i);
				binaryWriter.Write(0);
				binaryWriter.Write(0);
				binaryWriter.Write("0");
			}
			for (int i = 1; i < 5; i++)
			{
				binaryWriter.Write(this.NumberDeck);
				binaryWriter.Write(i);
				binaryWriter.Write(0);
				binaryWriter.Write(0);
				binaryWriter.Write("0");
			}
			for (int i = 1; i < 5; i++)
			{
				binaryWriter.Write(this.ShapeDeck);
				binaryWriter.Write(i);
				binaryWriter.Write(0);
				binaryWriter.Write(0);
				binaryWriter.Write("0");
			}
			binaryWriter.Close();
		}

		/// <summary>
		/// Rewrites the whole file from the sixteen deck-and-level field groups, in the same deck
		/// and level order as the first-time file. All decks are written, not just the changed one,
		/// so every field must hold loaded values, which display_score ensures by calling
		/// read_scores first.
		/// </summary>
		public void write_new_scores()
		{
			BinaryWriter binaryWriter = new BinaryWriter(new FileStream(this.DATAFILE, FileMode.Create));
			binaryWriter.Write(this.ColorDeck);
			binaryWriter.Write(1);
			binaryWriter.Write(this.ColorLevel1Score);
			binaryWriter.Write(this.ColorLevel1Time);
			binaryWriter.Write(this.ColorLevel1Day);
			binaryWriter.Write(this.ColorDeck);
			binaryWriter.Write(2);
			binaryWriter.Write(this.ColorLevel2Score);
			binaryWriter.Write(this.ColorLevel2Time);
			binaryWriter.Write(this.ColorLevel2Day);
			binaryWriter.Write(this.ColorDeck);
			binaryWriter.Write(3);
			binaryWriter.Write(this.ColorLevel3Score);
			binaryWriter.Write(this.ColorLevel3Time);
			binaryWriter.Write(this.ColorLevel3Day);
			binaryWriter.Write(this.ColorDeck);
			binaryWriter.Write(4);
			binaryWriter.Write(this.ColorLevel4Score);
			binaryWriter.Write(this.ColorLevel4Time);
			binaryWriter.Write(this.ColorLevel4Day);
			binaryWriter.Write(this.LetterDeck);
			binaryWriter.Write(1);
			binaryWriter.Write(this.LetterLevel1Score);
			binaryWriter.Write(this.LetterLevel1Time);
			binaryWriter.Write(this.LetterLevel1Day);
			binaryWriter.Write(this.LetterDeck);
			binaryWriter.Write(2);
			binaryWriter.Write(this.LetterLevel2Score);
			binaryWriter.Write(this.LetterLevel2Time);
			binaryWriter.Write(this.LetterLevel2Day);
			binaryWriter.Write(this.LetterDeck);
			binaryWriter.Write(3);
			binaryWriter.Write(this.LetterLevel3Score);
			binaryWriter.Write(this.LetterLevel3Time);
			binaryWriter.Write(this.LetterLevel3Day);
			binaryWriter.Write(this.LetterDeck);
			binaryWriter.Write(4);
			binaryWriter.Write(this.LetterLevel4Score);
			binaryWriter.Write(this.LetterLevel4Time);
			binaryWriter.Write(this.LetterLevel4Day);
			binaryWriter.Write(this.NumberDeck);
			binaryWriter.Write(1);
			binaryWriter.Write(this.NumberLevel1Score);
			binaryWriter.Write(this.NumberLevel1Time);
			binaryWriter.Write(this.NumberLevel1Day);
			binaryWriter.Write(this.NumberDeck);
			binaryWriter.Write(2);
			binaryWriter.Write(this.NumberLevel2Score);
			binaryWriter.Write(this.NumberLevel2Time);
			binaryWriter.Write(this.NumberLevel2Day);
			binaryWriter.Write(this.NumberDeck);
			binaryWriter.Write(3);
			binaryWriter.Write(this.NumberLevel3Score);
			binaryWriter.Write(this.NumberLevel3Time);
			binaryWriter.Write(this.NumberLevel3Day);
			binaryWriter.Write(this.NumberDeck);
			binaryWriter.Write(4);
			binaryWriter.Write(this.NumberLevel4Score);
			binaryWriter.Write(this.NumberLevel4Time);
			binaryWriter.Write(this.NumberLevel4Day);
			binaryWriter.Write(this.ShapeDeck);
			binaryWriter.Write(1);
			binaryWriter.Write(this.ShapeLevel1Score);
			binaryWriter.Write(this.ShapeLevel1Time);
			binaryWriter.Write(this.ShapeLevel1Day);
			binaryWriter.Write(this.ShapeDeck);
			binaryWriter.Write(2);
			binaryWriter.Write(this.ShapeLevel2Score);
			binaryWriter.Write(this.ShapeLevel2Time);
			binaryWriter.Write(this.ShapeLevel2Day);
			binaryWriter.Write(this.ShapeDeck);
			binaryWriter.Write(3);
			binaryWriter.Write(this.ShapeLevel3Score);
			binaryWriter.Write(this.ShapeLevel3Time);
			binaryWriter.Write(this.ShapeLevel3Day);
			binaryWriter.Write(this.ShapeDeck);
			binaryWriter.Write(4);
			binaryWriter.Write(this.ShapeLevel4Score);
			binaryWriter.Write(this.ShapeLevel4Time);
			binaryWriter.Write(this.ShapeLevel4Day);
			binaryWriter.Close();
		}

		/// <summary>
		/// Only hides the form, so the same instance can be shown again with its fields intact.
		/// </summary>
		private void btnOK_Click(object sender, EventArgs e)
		{
			base.Hide();
		}
	}
}
