/*
 * Checks the score board on its own: that the forms' embedded pictures and icons load, how a round
 * is shown and written, and when a record is replaced. Each test saves to its own temporary data
 * file and reads it back through a new scoreboard, so only what reached the file counts. The
 * assembly attribute turns off parallel runs for every test class, since they share one process's
 * current directory, registry key and open forms.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Resources;
using puzzle;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PairMEM.Tests
{
    public class ScoreboardTests
    {
        static string NewDataFile()
        {
            return Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".dat");
        }

        internal static scoreboard Reread(string datafile, string deck)
        {
            scoreboard board = new scoreboard();
            board.DATAFILE = datafile;
            // Each deck keeps its own records, and only the named deck's are read.
            board.read_scores(deck);
            return board;
        }

        [Fact]
        public void Forms_load_their_resources_and_the_board_shows_and_saves_a_round()
        {
            // Building the form loads its own resources, so a failure there fails the test.
            new Settings().Dispose();
            scoreboard board = new scoreboard();
            ResourceManager shared = new ResourceManager("mouse.Properties.Resources", typeof(PairMem).Assembly);
            foreach (string name in new[] { "color", "letter", "number", "shape", "scolor", "sletter", "snumber", "sshape", "sback1", "sback2", "sback3", "sback4" })
                Assert.IsType<Bitmap>(shared.GetObject(name));
            ComponentResourceManager settings = new ComponentResourceManager(typeof(Settings));
            foreach (string name in new[] { "radioBTback2.Image", "radioBTback3.Image", "radioBTback4.Image" })
                Assert.IsType<Bitmap>(settings.GetObject(name));
            Assert.IsType<Icon>(settings.GetObject("$this.Icon"));
            Assert.IsType<Icon>(new ComponentResourceManager(typeof(scoreboard)).GetObject("$this.Icon"));

            board.DATAFILE = NewDataFile();
            // The file is new, so this round sets the first record for level 2 of this deck.
            board.display_score(2, "number", 1130, 12, 4, 125, "13.12.2026");

            Assert.Equal("1130", board.Controls.Find("lblscr", true)[0].Text);
            // 125 seconds show as 02:05.
            Assert.Equal("02:05", board.Controls.Find("lbltime", true)[0].Text);
            Assert.Equal("New Score", board.Controls.Find("lblNEWSCORE", true)[0].Text);
            scoreboard saved = Reread(board.DATAFILE, "number");
            Assert.Equal(1130, saved.CurrentLevel2Score);
            Assert.Equal(125, saved.CurrentLevel2Time);
            Assert.Equal("13.12.2026", saved.CurrentLevel2Day);
            File.Delete(board.DATAFILE);
        }

        [Fact]
        public void Only_a_higher_score_replaces_the_record_and_other_decks_survive()
        {
            scoreboard board = new scoreboard();
            board.DATAFILE = NewDataFile();
            board.display_score(1, "color", 500, 6, 0, 40, "1");
            board.display_score(1, "color", 500, 6, 0, 30, "2");
            // An equal score is no new record, even with a shorter time.
            Assert.Equal("", board.Controls.Find("lblNEWSCORE", true)[0].Text);
            board.display_score(1, "shape", 300, 6, 2, 50, "3");

            scoreboard color = Reread(board.DATAFILE, "color");
            Assert.Equal(500, color.CurrentLevel1Score);
            Assert.Equal(40, color.CurrentLevel1Time);
            // The first round's time and day stay with the record.
            Assert.Equal("1", color.CurrentLevel1Day);
            // The shape round is saved under its own deck and leaves the color record as it was.
            Assert.Equal(300, Reread(board.DATAFILE, "shape").CurrentLevel1Score);
            File.Delete(board.DATAFILE);
        }
    }
}
