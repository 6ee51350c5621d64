/*
 * Shows a modal-style options dialog and keeps the chosen game options in four public fields that
 * the caller reads after the form hides. The constructor builds the controls, then loads the
 * stored values from HKCU\Software\PairMEM into the fields and ticks the matching radio buttons;
 * this order is required because loading sets Checked on controls created by InitializeComponent.
 * SAVE copies the ticked buttons back into the fields, writes them to the same key and hides the
 * form. CANCEL only hides it, so the fields keep their last saved or loaded values.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;

namespace puzzle
{
    public class Settings : Form
    {
        private Button button1;
        /// <summary>
        /// These initial values are written to the registry on the very first run, when the key
        /// does not exist yet, and so become the loaded values.
        /// </summary>
        public int LEVEL = 3;
        public string DESTE = "letter";
        public string BACK = "back1";
        public string TIMER = "ON";
        private GroupBox groupBoxLEVEL, groupBox3;
        private RadioButton radioBThard, radioBTmedium, radioBTeasy, radioBTchild, radioBToff, radioBTon;
        private Button button2;
        private GroupBox groupBox1;
        private RadioButton radioBTletter, radioBTnumber, radioBTcolor;
        private RadioButton radioBTshape;
        private GroupBox groupBox2;
        private RadioButton radioBTback3, radioBTback1, radioBTback2, radioBTback4;
        private IContainer components = null;
        private ColorDialog colorDialog1;

        public Settings()
        {
            InitializeComponent();
            oku_settings();
            // Removes the title-bar buttons, leaving SAVE and CANCEL (also bound to Esc through
            // CancelButton) as the on-screen ways to leave the dialog.
            ControlBox = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each group box forms its own exclusive radio group; deck and background choices are
        /// image toggle buttons drawn from project and form resources.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Settings));
            button1 = new Button();
            groupBoxLEVEL = new GroupBox();
            radioBThard = new RadioButton();
            radioBTmedium = new RadioButton();
            radioBTeasy = new RadioButton();
            radioBTchild = new RadioButton();
            button2 = new Button();
            groupBox1 = new GroupBox();
            radioBTshape = new RadioButton();
            radioBTnumber = new RadioButton();
            radioBTcolor = new RadioButton();
            radioBTletter = new RadioButton();
            groupBox2 = new GroupBox();
            radioBTback4 = new RadioButton();
            radioBTback3 = new RadioButton();
            radioBTback1 = new RadioButton();
            radioBTback2 = new RadioButton();
            groupBox3 = new GroupBox();
            radioBToff = new RadioButton();
            radioBTon = new RadioButton();
            colorDialog1 = new ColorDialog();
            groupBoxLEVEL.SuspendLayout();
            groupBox1.SuspendLayout();
            groupBox2.SuspendLayout();
            groupBox3.SuspendLayout();
            SuspendLayout();
            // 
            // button1
            // 
            button1.DialogResult = DialogResult.Cancel;
            button1.Location = new Point(252, 423);
            button1.Name = "button1";
            button1.Size = new Size(75, 23);
            button1.TabIndex = 0;
            button1.Text = "CANCEL";
            button1.UseVisualStyleBackColor = true;
            button1.Click += new EventHandler(button1_Click);
            // 
            // groupBoxLEVEL
            // 
            groupBoxLEVEL.Controls.Add(radioBThard);
            groupBoxLEVEL.Controls.Add(radioBTmedium);
            groupBoxLEVEL.Controls.Add(radioBTeasy);
            groupBoxLEVEL.Controls.Add(radioBTchild);
            groupBoxLEVEL.FlatStyle = FlatStyle.System;
            groupBoxLEVEL.Location = new Point(12, 12);
            groupBoxLEVEL.Name = "groupBoxLEVEL";
            groupBoxLEVEL.Size = new Size(340, 83);
            groupBoxLEVEL.TabIndex = 1;
            groupBoxLEVEL.TabStop = false;
            groupBoxLEVEL.Text = "LEVEL";
            // 
            // radioBThard
            // 
            radioBThard.AutoSize = true;
            radioBThard.Location = new Point(177, 57);
            radioBThard.Name = "radioBThard";
            radioBThard.Size = new Size(94, 17);
            radioBThard.TabIndex = 3;
            radioBThard.TabStop = true;
            radioBThard.Text = "HARD ( 4 x 6 )";
            radioBThard.UseVisualStyleBackColor = true;
            // 
            // radioBTmedium
            // 
            radioBTmedium.AutoSize = true;
            radioBTmedium.Location = new Point(18, 57);
            radioBTmedium.Name = "radioBTmedium";
            radioBTmedium.Size = new Size(107, 17);
            radioBTmedium.TabIndex = 2;
            radioBTmedium.TabStop = true;
            radioBTmedium.Text = "MEDIUM ( 3 x 8 )";
            radioBTmedium.UseVisualStyleBackColor = true;
            // 
            // radioBTeasy
            // 
            radioBTeasy.AutoSize = true;
            radioBTeasy.Location = new Point(177, 20);
            radioBTeasy.Name = "radioBTeasy";
            radioBTeasy.Size = new Size(97, 17);
            radioBTeasy.TabIndex = 1;
            radioBTeasy.TabStop = true;
            radioBTeasy.Text = "EASY ( 2 x 12 )";
            radioBTeasy.UseVisualStyleBackColor = true;
            // 
            // radioBTchild
            // 
            radioBTchild.AutoSize = true;
            radioBTchild.Location = new Point(18, 20);
            radioBTchild.Name = "radioBTchild";
            radioBTchild.Size = new Size(95, 17);
            radioBTchild.TabIndex = 0;
            radioBTchild.TabStop = true;
            radioBTchild.Text = "CHILD ( 2 x 6 )";
            radioBTchild.UseVisualStyleBackColor = true;
            // 
            // button2
            // 
            button2.Location = new Point(31, 423);
            button2.Name = "button2";
            button2.Size = new Size(79, 23);
            button2.TabIndex = 2;
            button2.Text = "SAVE";
            button2.UseVisualStyleBackColor = true;
            button2.Click += new EventHandler(button2_Click);
            // 
            // groupBox1
            // 
            groupBox1.AutoSize = true;
            groupBox1.BackColor = Color.Azure;
            groupBox1.BackgroundImageLayout = ImageLayout.Center;
            groupBox1.Controls.Add(radioBTshape);
            groupBox1.Controls.Add(radioBTnumber);
            groupBox1.Controls.Add(radioBTcolor);
            groupBox1.Controls.Add(radioBTletter);
            groupBox1.Location = new Point(12, 110);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(345, 107);
            groupBox1.TabIndex = 3;
            groupBox1.TabStop = false;
            groupBox1.Text = "DECK";
            // 
            // radioBTshape
            // 
            radioBTshape.Appearance = Appearance.Button;
            radioBTshape.CheckAlign = ContentAlignment.TopCenter;
            radioBTshape.FlatAppearance.BorderSize = 0;
            radioBTshape.FlatAppearance.CheckedBackColor = Color.Black;
            radioBTshape.FlatAppearance.MouseDownBackColor = Color.Khaki;
            radioBTshape.FlatAppearance.MouseOverBackColor = Color.DarkSeaGreen;
            radioBTshape.FlatStyle = FlatStyle.Flat;
            radioBTshape.Image = mouse.Properties.Resources.sshape;
            radioBTshape.ImageAlign = ContentAlignment.BottomCenter;
            radioBTshape.Location = new Point(186, 19);
            radioBTshape.MaximumSize = new Size(90, 90);
            radioBTshape.Name = "radioBTshape";
            radioBTshape.Size = new Size(50, 68);
            radioBTshape.TabIndex = 4;
            radioBTshape.TabStop = true;
            radioBTshape.TextAlign = ContentAlignment.MiddleCenter;
            radioBTshape.UseVisualStyleBackColor = true;
            // 
            // radioBTnumber
            // 
            radioBTnumber.Appearance = Appearance.Button;
            radioBTnumber.CheckAlign = ContentAlignment.TopCenter;
            radioBTnumber.FlatAppearance.BorderSize = 0;
            radioBTnumber.FlatAppearance.CheckedBackColor = Color.Black;
            radioBTnumber.FlatAppearance.MouseDownBackColor = Color.Khaki;
            radioBTnumber.FlatAppearance.MouseOverBackColor = Color.DarkSeaGreen;
            radioBTnumber.FlatStyle = FlatStyle.Flat;
            radioBTnumber.Image = mouse.Properties.Resources.snumber;
            radioBTnumber.ImageAlign = ContentAlignment.BottomCenter;
            radioBTnumber.Location = new Point(130, 20);
            radioBTnumber.MaximumSize = new Size(90, 90);
            radioBTnumber.Name = "radioBTnumber";
            radioBTnumber.Size = new Size(50, 68);
            radioBTnumber.TabIndex = 3;
            radioBTnumber.TabStop = true;
            radioBTnumber.TextAlign = ContentAlignment.MiddleCenter;
            radioBTnumber.UseVisualStyleBackColor = true;
            // 
            // radioBTcolor
            // 
            radioBTcolor.Appearance = Appearance.Button;
            radioBTcolor.CheckAlign = ContentAlignment.TopCenter;
            radioBTcolor.FlatAppearance.BorderSize = 0;
            radioBTcolor.FlatAppearance.CheckedBackColor = Color.Black;
            radioBTcolor.FlatAppearance.MouseDownBackColor = Color.Khaki;
            radioBTcolor.FlatAppearance.MouseOverBackColor = Color.DarkSeaGreen;
            radioBTcolor.FlatStyle = FlatStyle.Flat;
            radioBTcolor.Image = mouse.Properties.Resources.scolor;
            radioBTcolor.ImageAlign = ContentAlignment.BottomCenter;
            radioBTcolor.Location = new Point(19, 20);
            radioBTcolor.MaximumSize = new Size(90, 90);
            radioBTcolor.Name = "radioBTcolor";
            radioBTcolor.Size = new Size(50, 68);
            radioBTcolor.TabIndex = 2;
            radioBTcolor.TabStop = true;
            radioBTcolor.TextAlign = ContentAlignment.MiddleCenter;
            radioBTcolor.UseVisualStyleBackColor = true;
            // 
            // radioBTletter
            // 
            radioBTletter.Appearance = Appearance.Button;
            radioBTletter.CheckAlign = ContentAlignment.TopCenter;
            radioBTletter.FlatAppearance.BorderSize = 0;
            radioBTletter.FlatAppearance.CheckedBackColor = Color.Black;
            radioBTletter.FlatAppearance.MouseDownBackColor = Color.Khaki;
            radioBTletter.FlatAppearance.MouseOverBackColor = Color.DarkSeaGreen;
            radioBTletter.FlatStyle = FlatStyle.Flat;
            radioBTletter.Image = mouse.Properties.Resources.sletter;
            radioBTletter.ImageAlign = ContentAlignment.BottomCenter;
            radioBTletter.Location = new Point(74, 20);
            radioBTletter.MaximumSize = new Size(90, 90);
            radioBTletter.Name = "radioBTletter";
            radioBTletter.Size = new Size(50, 68);
            radioBTletter.TabIndex = 1;
            radioBTletter.TabStop = true;
            radioBTletter.TextAlign = ContentAlignment.MiddleCenter;
            radioBTletter.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            groupBox2.AutoSize = true;
            groupBox2.BackgroundImageLayout = ImageLayout.Center;
            groupBox2.Controls.Add(radioBTback4);
            groupBox2.Controls.Add(radioBTback3);
            groupBox2.Controls.Add(radioBTback1);
            groupBox2.Controls.Add(radioBTback2);
            groupBox2.Location = new Point(12, 233);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(345, 107);
            groupBox2.TabIndex = 4;
            groupBox2.TabStop = false;
            groupBox2.Text = "DECK BACKGROUND";
            // 
            // radioBTback4
            // 
            radioBTback4.Appearance = Appearance.Button;
            radioBTback4.CheckAlign = ContentAlignment.TopCenter;
            radioBTback4.FlatAppearance.BorderSize = 0;
            radioBTback4.FlatAppearance.CheckedBackColor = Color.Black;
            radioBTback4.FlatAppearance.MouseDownBackColor = Color.Khaki;
            radioBTback4.FlatAppearance.MouseOverBackColor = Color.DarkSeaGreen;
            radioBTback4.FlatStyle = FlatStyle.Flat;
            radioBTback4.Image = (Image)resources.GetObject("radioBTback4.Image");
            radioBTback4.ImageAlign = ContentAlignment.BottomCenter;
            radioBTback4.Location = new Point(186, 19);
            radioBTback4.MaximumSize = new Size(90, 90);
            radioBTback4.Name = "radioBTback4";
            radioBTback4.Size = new Size(50, 68);
            radioBTback4.TabIndex = 4;
            radioBTback4.TabStop = true;
            radioBTback4.TextAlign = ContentAlignment.MiddleCenter;
            radioBTback4.UseVisualStyleBackColor = true;
            // 
            // radioBTback3
            // 
            radioBTback3.Appearance = Appearance.Button;
            radioBTback3.CheckAlign = ContentAlignment.TopCenter;
            radioBTback3.FlatAppearance.BorderSize = 0;
            radioBTback3.FlatAppearance.CheckedBackColor = Color.Black;
            radioBTback3.FlatAppearance.MouseDownBackColor = Color.Khaki;
            radioBTback3.FlatAppearance.MouseOverBackColor = Color.DarkSeaGreen;
            radioBTback3.FlatStyle = FlatStyle.Flat;
            radioBTback3.Image = (Image)resources.GetObject("radioBTback3.Image");
            radioBTback3.ImageAlign = ContentAlignment.BottomCenter;
            radioBTback3.Location = new Point(130, 20);
            radioBTback3.MaximumSize = new Size(90, 90);
            radioBTback3.Name = "radioBTback3";
            radioBTback3.Size = new Size(50, 68);
            radioBTback3.TabIndex = 3;
            radioBTback3.TabStop = true;
            radioBTback3.TextAlign = ContentAlignment.MiddleCenter;
            radioBTback3.UseVisualStyleBackColor = true;
            // 
            // radioBTback1
            // 
            radioBTback1.Appearance = Appearance.Button;
            radioBTback1.CheckAlign = ContentAlignment.TopCenter;
            radioBTback1.FlatAppearance.BorderSize = 0;
            radioBTback1.FlatAppearance.CheckedBackColor = Color.Black;
            radioBTback1.FlatAppearance.MouseDownBackColor = Color.Khaki;
            radioBTback1.FlatAppearance.MouseOverBackColor = Color.DarkSeaGreen;
            radioBTback1.FlatStyle = FlatStyle.Flat;
            radioBTback1.Image = mouse.Properties.Resources.sback1;
            radioBTback1.ImageAlign = ContentAlignment.BottomCenter;
            radioBTback1.Location = new Point(17, 20);
            radioBTback1.MaximumSize = new Size(90, 90);
            radioBTback1.Name = "radioBTback1";
            radioBTback1.Size = new Size(50, 68);
            radioBTback1.TabIndex = 2;
            radioBTback1.TabStop = true;
            radioBTback1.TextAlign = ContentAlignment.MiddleCenter;
            radioBTback1.UseVisualStyleBackColor = true;
            // 
            // radioBTback2
            // 
            radioBTback2.Appearance = Appearance.Button;
            radioBTback2.CheckAlign = ContentAlignment.TopCenter;
            radioBTback2.FlatAppearance.BorderSize = 0;
            radioBTback2.FlatAppearance.CheckedBackColor = Color.Black;
            radioBTback2.FlatAppearance.MouseDownBackColor = Color.Khaki;
            radioBTback2.FlatAppearance.MouseOverBackColor = Color.DarkSeaGreen;
            radioBTback2.FlatStyle = FlatStyle.Flat;
            radioBTback2.Image = (Image)resources.GetObject("radioBTback2.Image");
            radioBTback2.ImageAlign = ContentAlignment.BottomCenter;
            radioBTback2.Location = new Point(74, 20);
            radioBTback2.MaximumSize = new Size(90, 90);
            radioBTback2.Name = "radioBTback2";
            radioBTback2.Size = new Size(50, 68);
            radioBTback2.TabIndex = 1;
            radioBTback2.TabStop = true;
            radioBTback2.TextAlign = ContentAlignment.MiddleCenter;
            radioBTback2.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            groupBox3.Controls.Add(radioBToff);
            groupBox3.Controls.Add(radioBTon);
            groupBox3.Location = new Point(12, 346);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new Size(113, 51);
            groupBox3.TabIndex = 5;
            groupBox3.TabStop = false;
            groupBox3.Text = "TIMER";
            // 
            // radioBToff
            // 
            radioBToff.AutoSize = true;
            radioBToff.Location = new Point(57, 18);
            radioBToff.Name = "radioBToff";
            radioBToff.Size = new Size(45, 17);
            radioBToff.TabIndex = 1;
            radioBToff.TabStop = true;
            radioBToff.Text = "OFF";
            radioBToff.UseVisualStyleBackColor = true;
            // 
            // radioBTon
            // 
            radioBTon.AutoSize = true;
            radioBTon.Location = new Point(7, 20);
            radioBTon.Name = "radioBTon";
            radioBTon.Size = new Size(41, 17);
            radioBTon.TabIndex = 0;
            radioBTon.TabStop = true;
            radioBTon.Text = "ON";
            radioBTon.UseVisualStyleBackColor = true;
            // 
            // Settings
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.Azure;
            CancelButton = button1;
            ClientSize = new Size(374, 458);
            Controls.Add(groupBox3);
            Controls.Add(groupBox2);
            Controls.Add(groupBox1);
            Controls.Add(button2);
            Controls.Add(groupBoxLEVEL);
            Controls.Add(button1);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "Settings";
            Text = "OPTIONS";
            groupBoxLEVEL.ResumeLayout(false);
            groupBoxLEVEL.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox2.ResumeLayout(false);
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Hides rather than closes so the same instance and its fields can be shown and read
            // again; nothing is written to the registry.
            this.Hide();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Each group has at most one ticked button; if none is ticked, the field keeps its
            // current value.
            if (radioBTchild.Checked == true)
                LEVEL = 1;
            if (radioBTeasy.Checked == true)
                LEVEL = 2;
            if (radioBTmedium.Checked == true)
                LEVEL = 3;
            if (radioBThard.Checked == true)
                LEVEL = 4;
            if (radioBTcolor.Checked == true)
                DESTE = "color";
            if (radioBTnumber.Checked == true)
                DESTE = "number";
            if (radioBTletter.Checked == true)
                DESTE = "letter";
            if (radioBTshape.Checked == true)
                DESTE = "shape";
            if (radioBTback1.Checked == true)
                BACK = "back1";
            if (radioBTback2.Checked == true)
                BACK = "back2";
            if (radioBTback3.Checked == true)
                BACK = "back3";
            if (radioBTback4.Checked == true)
                BACK = "back4";
            if (radioBTon.Checked == true)
                TIMER = "ON";
            if (radioBToff.Checked == true)
                TIMER = "OFF";

            // Registry işlemleri
            RegistryKey rk = Registry.CurrentUser.OpenSubKey("Software\\PairMEM", true);
            // Four writable handles to the same key, one per value; a missing key is created
            // below.
            RegistryKey rk2 = Registry.CurrentUser.OpenSubKey("Software\\PairMEM", true);
            RegistryKey rk3 = Registry.CurrentUser.OpenSubKey("Software\\PairMEM", true);
            RegistryKey rk4 = Registry.CurrentUser.OpenSubKey("Software\\PairMEM", true);

            if (rk == null)
                rk = Registry.CurrentUser.CreateSubKey("Software\\PairMEM");
            if (rk2 == null)
                rk2 = Registry.CurrentUser.CreateSubKey("Software\\PairMEM");
            if (rk3 == null)
                rk3 = Registry.CurrentUser.CreateSubKey("Software\\PairMEM");
            if (rk4 == null)
                rk4 = Registry.CurrentUser.CreateSubKey("Software\\PairMEM");

            // An int is stored as a DWORD and strings as REG_SZ, which matches the int and string
            // casts used when loading.
            rk.SetValue("LEVEL", LEVEL);
            rk2.SetValue("DESTE", DESTE);
            rk3.SetValue("BACK", BACK);
            rk4.SetValue("TIMER", TIMER);

            rk.Close();
            rk2.Close();
            rk3.Close();
            rk4.Close();

            MessageBox.Show("Your New Settings Will be Applied in the new GAME", "Memory Game", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            // Hidden after saving so the caller can read the updated public fields from this
            // instance.
            this.Hide();
        }

        public void oku_settings()
        {
            // Opened read-only; if the key is missing, CreateSubKey returns a writable handle and
            // the field's initial value is stored.
            RegistryKey rk = Registry.CurrentUser.OpenSubKey("Software\\PairMEM");
            RegistryKey rk2 = Registry.CurrentUser.OpenSubKey("Software\\PairMEM");
            RegistryKey rk3 = Registry.CurrentUser.OpenSubKey("Software\\PairMEM");
            RegistryKey rk4 = Registry.CurrentUser.OpenSubKey("Software\\PairMEM");

            if (rk == null)
            {
                rk = Registry.CurrentUser.CreateSubKey("Software\\PairMEM");
                rk.SetValue("LEVEL", LEVEL);
            }
            if (rk2 == null)
            {
                rk2 = Registry.CurrentUser.CreateSubKey("Software\\PairMEM");
                rk2.SetValue("DESTE", DESTE);
            }
            if (rk3 == null)
            {
                rk3 = Registry.CurrentUser.CreateSubKey("Software\\PairMEM");
                rk3.SetValue("BACK", BACK);
            }
            if (rk4 == null)
            {
                rk4 = Registry.CurrentUser.CreateSubKey("Software\\PairMEM");
                rk4.SetValue("TIMER", TIMER);
            }

            // A key that exists without this value falls back to a default that differs from the
            // field initializer: level 1, deck "shape", back "back1", timer "ON".
            if (rk.GetValue("LEVEL") == null)
                LEVEL = 1;
            else
                LEVEL = (int)rk.GetValue("LEVEL");

            if (rk2.GetValue("DESTE") == null)
                DESTE = "shape";
            else
                DESTE = (string)rk2.GetValue("DESTE");

            if (rk3.GetValue("BACK") == null)
                BACK = "back1";
            else
                BACK = (string)rk3.GetValue("BACK");

            if (rk4.GetValue("TIMER") == null)
                TIMER = "ON";
            else
                TIMER = (string)rk4.GetValue("TIMER");

            // A level outside 1 to 4 or an unrecognised string ticks no button in that group,
            // though the field still holds the loaded value.
            if (LEVEL == 1)
                radioBTchild.Checked = true;
            if (LEVEL == 2)
                radioBTeasy.Checked = true;
            if (LEVEL == 3)
                radioBTmedium.Checked = true;
            if (LEVEL == 4)
                radioBThard.Checked = true;
            if (DESTE == "color")
                radioBTcolor.Checked = true;
            if (DESTE == "letter")
                radioBTletter.Checked = true;
            if (DESTE == "number")
                radioBTnumber.Checked = true;
            if (DESTE == "shape")
                radioBTshape.Checked = true;
            if (BACK == "back1")
                radioBTback1.Checked = true;
            if (BACK == "back2")
                radioBTback2.Checked = true;
            if (BACK == "back3")
                radioBTback3.Checked = true;
            if (BACK == "back4")
                radioBTback4.Checked = true;
            if (TIMER == "ON")
                radioBTon.Checked = true;
            if (TIMER == "OFF")
                radioBToff.Checked = true;

            // All four handles are released once the fields and buttons are filled.
            rk.Close();
            rk2.Close();
            rk3.Close();
            rk4.Close();
        }
    }
}
