/*
 * Fills Stones with Resim objects in pairs and loads an image from a fixed path whenever a Desen
 * is constructed.
 */
using System.Collections;
using System.Drawing;

namespace puzzle
{
    public class Desen
    {
        public ArrayList Stones = new ArrayList(100);
        Image ResimImg1 = new Bitmap(@"C:\cs\mouse\mouseApp\mouseApp\images\stone1.png");
        Rectangle rectA = new Rectangle(50, 50, 100, 50);

        public Desen()
        { }

        public void DrawStones(int adet)
        {

            // Counting starts at 1, so adet 3 adds four entries and adet 1 or less adds none.
            for (int a= 1; a < adet; a++)
            {
                Stones.Add(new Resim(2,75, 100));
                Stones.Add(new Resim(3,75, 150));

            }       

        }

    }
}
