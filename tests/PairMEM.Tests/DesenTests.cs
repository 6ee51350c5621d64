using System;
using System.Drawing;
using System.IO;
using puzzle;
using Xunit;

namespace PairMEM.Tests
{
    public class DesenTests
    {
        /// <summary>
        /// The stone's frame is the picture's size at its position, and it draws the picture there.
        /// </summary>
        static void AssertDraws(Resim stone, string file)
        {
            Rectangle frame = stone.GetFrame();
            using (Bitmap picture = new Bitmap(file))
            using (Bitmap canvas = new Bitmap(200, 200))
            {
                using (Graphics g = Graphics.FromImage(canvas))
                    stone.Draw(g);
                Assert.Equal(new Rectangle(stone.Position, picture.Size), frame);
                Assert.Equal(picture.GetPixel(0, 0).ToArgb(), canvas.GetPixel(frame.Right - 1, frame.Bottom - 1).ToArgb());
                Assert.Equal(0, canvas.GetPixel(frame.Right, frame.Bottom).ToArgb());
            }
        }

        [Fact]
        public void DrawStones_lays_out_Resim_that_draw_their_stone_picture()
        {
            // Under Mono the fixed Windows path is one file name of that literal text in the
            // working directory.
            string images = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "images");
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            string old = Directory.GetCurrentDirectory();
            Directory.CreateDirectory(dir);
            Directory.SetCurrentDirectory(dir);
            // Saved through GDI+, which takes the name as it is, as the Bitmap constructor does.
            foreach (string f in Directory.GetFiles(images))
                using (Bitmap picture = new Bitmap(f))
                    picture.Save("C:\\cs\\mouse\\mouseApp\\mouseApp\\images\\" + Path.GetFileName(f));
            try
            {
                // Before any three-argument Resim exists, a default one draws the stone3 picture
                // that its constructor loads.
                AssertDraws(new Resim(), Path.Combine(images, "stone3.png"));

                Desen desen = new Desen();
                desen.DrawStones(3);

                Assert.Equal(4, desen.Stones.Count);
                for (int i = 0; i < 4; i++)
                    Assert.Equal(new Point(75, i % 2 == 0 ? 100 : 150), ((Resim)desen.Stones[i]).Position);
                AssertDraws((Resim)desen.Stones[1], Path.Combine(images, "stone3.png"));
            }
            finally
            {
                Directory.SetCurrentDirectory(old);
                Directory.Delete(dir, true);
            }
        }
    }
}
