/*
 * Drives the main window through its own mouse handler and menu items, with no real input, and
 * checks matching, misses, scoring, the saved score and the saved options. Each test builds its
 * window with Game, which points the score board at a fresh temporary data file. xUnit makes a new
 * instance for every test and calls Dispose, which disposes those forms and deletes the file.
 * Dialogs and message boxes block the code that opens them, so Answer arms a Windows Forms timer
 * first; its tick runs inside the dialog's message loop and fills in or closes the dialog.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using puzzle;
using Xunit;

namespace PairMEM.Tests
{
    public class PairMemTests : IDisposable
    {
        /// <summary>
        /// The main window, clicked through its own mouse handling.
        /// </summary>
        class Window : PairMem
        {
            public void Click(int x, int y)
            {
                // OnMouseClick raises MouseClick, so the form's own click handler runs with this
                // point, as it would for a real left click.
                OnMouseClick(new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
            }

            public void Click(PuzzleStone s)
            {
                // Five pixels in from the top left corner lands inside the stone's frame for any
                // picture more than five pixels wide and high.
                Click(s.PositionX + 5, s.PositionY + 5);
            }

            public List<List<PuzzleStone>> Groups()
            {
                // Stones with the same picture name form one group, the set the player must open
                // together.
                return desen.dizi.Cast<PuzzleStone>().GroupBy(s => s.img_name).Select(g => g.ToList()).ToList();
            }
        }

        readonly string datafile = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".dat");
        readonly List<Form> forms = new List<Form>();

        Window Game(int level)
        {
            Window w = new Window();
            forms.Add(w);
            // The score board is a separate form, so it is disposed as well.
            forms.Add(w.skor);
            // Scores go to this test's own file, so records from other runs can't change what a
            // round saves.
            w.skor.DATAFILE = datafile;
            w.ayarlar.LEVEL = level;
            w.ayarlar.DESTE = "letter";
            // The constructor already started a game with the saved options; this second start
            // applies the level and deck just set, because only yeni_oyun copies them out of
            // ayarlar.
            w.yeni_oyun();
            return w;
        }

        /// <summary>
        /// Answers the next message box with this caption from a timer tick, so no test waits on it.
        /// </summary>
        static void Answer(string caption, DialogResult answer)
        {
            // Setting DialogResult on a modal form ends its dialog with that result.
            Answer(caption, f => f.DialogResult = answer);
        }

        /// <summary>
        /// Acts on the next dialog with this caption from a timer tick. Only a modal form is a
        /// dialog: the main window has the caption "Memory Game" too.
        /// </summary>
        static void Answer(string caption, Action<Form> act)
        {
            Timer timer = new Timer();
            timer.Interval = 100;
            // Ticks before the dialog opens find nothing and wait for the next one.
            timer.Tick += (sender, e) =>
            {
                foreach (Form f in Application.OpenForms)
                    if (f.Modal && f.Text == caption)
                    {
                        // The timer is disposed before act runs, so no second tick can act again;
                        // the return also stops the loop, since act may close forms and change
                        // OpenForms.
                        timer.Dispose();
                        act(f);
                        return;
                    }
            };
            timer.Start();
        }

        public void Dispose()
        {
            foreach (Form f in forms)
                f.Dispose();
            // File.Delete does nothing when no round wrote the file.
            File.Delete(datafile);
        }

        [Fact]
        public void A_level_1_round_with_one_miss_ends_on_the_score_board()
        {
            Window w = Game(1);
            List<List<PuzzleStone>> groups = w.Groups();
            Assert.Equal(6, groups.Count);
            Assert.All(groups, g => Assert.Equal(2, g.Count));

            // Opening one card from each of two different pairs gives the single miss.
            w.Click(groups[0][0]);
            w.Click(groups[1][0]);
            // Groups 1 to 5, then group 0: the first click turns the two mismatched cards face
            // down and opens g[1], and g[0], face down again, completes the match.
            foreach (List<PuzzleStone> g in groups.Skip(1).Concat(groups.Take(1)))
            {
                w.Click(g[1]);
                w.Click(g[0]);
            }

            Assert.Equal(6, w.matches);
            Assert.Equal(1, w.misses);
            // The score is 100 per match less 10 per miss less the seconds: 600 - 10 - seconds.
            int score = 600 - 10 - w.seconds;
            Assert.True(w.skor.Visible);
            Assert.Equal(score, w.skor.CurrentLevel1Score);
            // Reading the file back proves the record was written and not only shown.
            Assert.Equal(score, ScoreboardTests.Reread(datafile, "letter").CurrentLevel1Score);
        }

        [Fact]
        public void A_level_3_match_needs_three_equal_cards()
        {
            Window w = Game(3);
            List<PuzzleStone> g = w.Groups()[0];
            Assert.Equal(3, g.Count);

            w.Click(g[0]);
            w.Click(g[1]);
            // At level 3 two equal cards are no match yet; they stay open until the third.
            Assert.Equal(0, w.matches);
            w.Click(g[2]);

            Assert.Equal(1, w.matches);
            Assert.Equal(0, w.misses);
            Assert.All(g, s => Assert.NotEqual(1, s.flag));
        }

        [Fact]
        public void Mismatched_stones_turn_face_down_at_the_next_click()
        {
            Window w = Game(2);
            List<List<PuzzleStone>> groups = w.Groups();
            PuzzleStone a = groups[0][0], b = groups[1][0], c = groups[2][0];

            w.Click(a);
            w.Click(b);
            Assert.Equal(1, w.misses);
            // After a miss both cards stay open until the next click.
            Assert.NotEqual(1, b.flag);
            w.Click(c);

            Assert.Equal(1, a.flag);
            Assert.Equal(1, b.flag);
            Assert.NotEqual(1, c.flag);
            // The new first card is compared with itself, so it counts no miss.
            Assert.Equal(1, w.misses);
        }

        [Fact]
        public void A_click_on_an_open_or_matched_stone_or_on_empty_space_changes_nothing()
        {
            Window w = Game(1);
            List<List<PuzzleStone>> groups = w.Groups();
            w.Click(groups[0][0]);
            w.Click(groups[0][1]);
            // A matched stone (flag 2) takes no click.
            w.Click(groups[0][0]);
            w.Click(groups[1][0]);
            // An open stone takes no click either and doesn't count as a second card.
            w.Click(groups[1][0]);
            w.Click(10, 40);

            Assert.Equal(1, w.matches);
            Assert.Equal(0, w.misses);
            Assert.All(groups[0], s => Assert.NotEqual(1, s.flag));
            Assert.Equal(1, w.desen.dizi.Cast<PuzzleStone>().Count(s => s.flag == 0));
            w.Click(groups[1][1]);
            Assert.Equal(2, w.matches);
        }

        [Fact]
        public void Saved_options_apply_to_the_next_new_game()
        {
            string[] names = { "LEVEL", "DESTE", "BACK", "TIMER" };
            RegistryKey key = Registry.CurrentUser.CreateSubKey("Software\\PairMEM");
            // SAVE writes the options under this key, so the player's values are kept here and
            // written back in finally.
            object[] before = names.Select(n => key.GetValue(n)).ToArray();
            key.Close();
            try
            {
                Window w = Game(3);
                w.Show();
                // As a player does: OPTIONS, pick the options, SAVE, OK on the message box.
                Answer("OPTIONS", options =>
                {
                    foreach (string radio in new[] { "radioBTchild", "radioBTnumber", "radioBTback3", "radioBToff" })
                        ((RadioButton)options.Controls.Find(radio, true)[0]).Checked = true;
                    // SAVE shows its message box inside this tick, so its answer has to be armed
                    // before the click.
                    Answer("Memory Game", DialogResult.OK);
                    ((Button)options.Controls.Find("button2", true)[0]).PerformClick();
                });
                w.MainMenuStrip.Items["optionsMenuItem"].PerformClick();
                Assert.False(w.ayarlar.Visible);
                Assert.True(w.Enabled);
                // Saving changes only ayarlar; the running game keeps level 3 until NEW GAME.
                Assert.Equal(3, w.LEVEL);
                w.MainMenuStrip.Items["newGameMenuItem"].PerformClick();

                Assert.Equal(12, w.desen.dizi.Count);
                Assert.StartsWith("mouse.deck.number", ((PuzzleStone)w.desen.dizi[0]).img_name);
                Assert.Equal("back3", w.BACK);
                Assert.Equal("OFF", w.TIMER);
                Settings reread = new Settings();
                // A fresh Settings reads back level 1, which fits the 12 stones, six pairs, of the
                // new game.
                Assert.Equal(1, reread.LEVEL);
                reread.Dispose();
            }
            finally
            {
                // A value that was absent before is deleted, with no error if it is still absent.
                key = Registry.CurrentUser.CreateSubKey("Software\\PairMEM");
                for (int i = 0; i < names.Length; i++)
                    if (before[i] == null)
                        key.DeleteValue(names[i], false);
                    else
                        key.SetValue(names[i], before[i]);
                key.Close();
            }
        }

        [Fact]
        public void Delete_statistics_empties_the_high_scores_only_on_yes()
        {
            Window w = Game(1);
            // Records a level 1 score of 500 in the data file before any delete.
            w.skor.display_score(1, "letter", 500, 6, 1, 90, "1");
            ToolStripItem delete = w.MainMenuStrip.Items["deleteMenuItem"];

            // The confirmation is a modal box with this caption; No must leave the record on disk.
            Answer("DELETE STATISTICS", DialogResult.No);
            delete.PerformClick();
            Assert.Equal(500, ScoreboardTests.Reread(datafile, "letter").CurrentLevel1Score);

            Answer("DELETE STATISTICS", DialogResult.Yes);
            delete.PerformClick();
            Assert.Equal(0, ScoreboardTests.Reread(datafile, "letter").CurrentLevel1Score);
        }
    }
}
