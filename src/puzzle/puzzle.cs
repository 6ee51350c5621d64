/*
 * Builds the stone list for a board where each image appears two, three or four times, and
 * supplies shared bitmaps for drawing stones. ilk_desen.ciz turns a level number and a deck name
 * into image file names. It places stones on a fixed grid, appends them to dizi, and then
 * RandomOrder redistributes the images among them. Resim keeps seven bitmaps in static fields that
 * every instance shares; its three-argument constructor reloads them all, and Draw picks one by
 * tip and paints it at Position. Draw for tip 2 to 7 needs that constructor to have run at least
 * once.
 */
using System;
using System.Drawing;

namespace puzzle
{
    public class ilk_desen
	{
	    /// <summary>
	    /// Per-stone scratch values: the loop in ciz sets img_name, x and y for every index before
	    /// each stone is built, so they carry no meaning between calls.
	    /// </summary>
	    private string img_name;
     	private int x;
	 	private int y;
		/// <summary>
		/// Stone count of the last level built: 12 for level 1 and 24 for levels 2 to 4; any other
		/// level leaves it unchanged.
		/// </summary>
		private int tas;
		/// <summary>
		/// Public list of PuzzleStone objects, filled by ciz and shuffled by RandomOrder; nothing
		/// here clears it, so each ciz call appends to whatever is already there.
		/// </summary>
		public System.Collections.ArrayList dizi = new System.Collections.ArrayList();
		/// <summary>
		/// File names are PREFIX + deck + number + ".png", e.g. deck "a" and number 3 give
		/// "mouse.deck.a3.png".
		/// </summary>
		private string PREFIX = "mouse.deck.";
    	/// <summary>
    	/// Passed unchanged as the last argument to every PuzzleStone this class creates.
    	/// </summary>
    	private int flag = 1;

    	public ilk_desen()
		{
		}

		/// <summary>
		/// Appends the stones for LEVEL, built from deck DESTE, and then shuffles them. Only levels
		/// 1 to 4 add stones; any other value adds nothing but still runs RandomOrder over the
		/// current list.
		/// </summary>
		public void ciz(int LEVEL, string DESTE)
		{
		   // Twelve image names are built up front: level 1 uses the first six, level 2 all
		   // twelve, level 3 the first eight and level 4 the first six.
		   string bir = PREFIX + DESTE + "1.png";
			string iki = PREFIX + DESTE + "2.png";
			string uc = PREFIX + DESTE + "3.png";
			string dort = PREFIX + DESTE + "4.png";
			string bes = PREFIX + DESTE + "5.png";
			string alti = PREFIX + DESTE + "6.png";
			string yedi = PREFIX + DESTE + "7.png";
			string sekiz = PREFIX + DESTE + "8.png";
			string dokuz = PREFIX + DESTE + "9.png";
			string on = PREFIX + DESTE + "10.png";
			string onbir = PREFIX + DESTE + "11.png";
			string oniki = PREFIX + DESTE + "12.png";
			int i;

			//LEVE:1
			if (LEVEL == 1)
			{
				// Level 1 is a 3-row by 4-column grid with six images, each on two adjacent
				// stones; columns start at x 100 and step by 150, and rows sit at y 80, 280 and
				// 480.
				tas = 12;
				for (i = 0; i < tas; i ++)
				{
					if (i == 0)
					{
						img_name = bir;
						x = 100;
		         		y = 80;
					}
					if (i == 1)
					{
						img_name = bir;
						x = 250;
						y = 80;
					}
					if (i == 2)
					{
						img_name = iki;
						x = 400;
						y = 80;
					}
					if (i == 3)
					{
						img_name = iki;
						x = 550;
						y = 80;
					}
					if (i == 4)
					{
						img_name = uc;
						x = 100;
						y = 280;
					}
					if (i == 5)
					{
						img_name = uc;
						x = 250;
						y = 280;
					}
					if (i == 6)
					{
						img_name = dort;
						x = 400;
						y = 280;
					}
					if (i == 7)
					{
						img_name = dort;
						x = 550;
						y = 280;
					}
					if (i == 8)
					{
						img_name = bes;
						x = 100;
						y = 480;
					}
					if (i == 9)
					{
						img_name = bes;
						x = 250;
						y = 480;
					}
					if (i == 10)
					{
						img_name = alti;
						x = 400;
						y = 480;
					}
					if (i == 11)
					{
						img_name = alti;
						x = 550;
						y = 480;
					}
					// Level 1 stones get 100 and 150 as their fourth and fifth constructor
					// arguments, while levels 2 to 4 use 80 and 120. The first argument is the
					// stone's grid index before shuffling.
					dizi.Add(new PuzzleStone(i, x, y, 100, 150, img_name, flag));
				}
			}

			//LAVEL:2
			if (LEVEL == 2)
			{
	            // Level 2 is a 4-row by 6-column grid, with columns at x 80 to 630 in steps of 110
	            // and rows at y 80, 225, 370 and 515; it holds twelve images, each on two
	            // neighbouring stones.
	            tas = 24;
	            for (i = 0; i < tas; i++)
				{
	                if (i == 0)
					{
	                    img_name = bir;
	                    x = 80;
					 	y = 80;
					}
	                if (i == 1)
					{
		                img_name = bir;
				        x = 190;
	                 	y = 80;
					}
	                if (i == 2)
					{
		                img_name = iki;
				        x = 300;
	                 	y = 80;
					}
	                if (i == 3)
					{
		                img_name = iki;
				        x = 410;
	                 	y = 80;
					}
	                if (i == 4)
					{
		                img_name = uc;
				        x = 520;
	                 	y = 80;
					}
	                if (i == 5)
					{
		                img_name = uc;
				        x = 630;
	                 	y = 80;
					}
	                if (i == 6)
					{
						img_name = dort;
	                    x = 80;
					 	y = 225;
					}
	                if (i == 7)
					{
		                img_name = dort;
				        x = 190;
	                 	y = 225;
					}
	                if (i == 8)
					{
		                img_name = bes;
				        x = 300;
	                 	y = 225;
					}
	                if (i == 9)
					{
		                img_name = bes;
				        x = 410;
	                 	y = 225;
					}
	                if (i == 10)
					{
		                img_name = alti;
				        x = 520;
	                 	y = 225;
					}
	                if (i == 11)
					{
		                img_name = alti;
				        x = 630;
	                 	y = 225;
					}
	                if (i == 12)
					{
						img_name = yedi;
	                    x = 80;
					 	y = 370;
					}
	                if (i == 13)
					{
		                img_name = yedi;
				        x = 190;
	                 	y = 370;
					}
	                if (i == 14)
					{
		                img_name = sekiz;
				        x = 300;
	                 	y = 370;
					}
	                if (i == 15)
					{
		                img_name = sekiz;
				        x = 410;
	                 	y = 370;
					}
	                if (i == 16)
					{
		                img_name = dokuz;
				        x = 520;
	                 	y = 370;
					}
	                if (i == 17)
					{
		                img_name = dokuz;
				        x = 630;
	                 	y = 370;
					}
	                if (i == 18)
					{
						img_name = on;
	                    x = 80;
					 	y = 515;
					}
	                if (i == 19)
					{
		                img_name = on;
				        x = 190;
	                 	y = 515;
					}
	                if (i == 20)
					{
		                img_name = onbir;
				        x = 300;
	                 	y = 515;
					}
	                if (i == 21)
					{
		                img_name = onbir;
				        x = 410;
	                 	y = 515;
					}
	                if (i == 22)
					{
		                img_name = oniki;
				        x = 520;
	                 	y = 515;
					}
	                if (i == 23)
					{
		                img_name = oniki;
				        x = 630;
	                 	y = 515;
					}
					dizi.Add(new PuzzleStone(i, x, y, 80, 120, img_name, flag));
				}
			}

			//level:3
		if (LEVEL == 3)
		{
	            // Level 3 reuses the level 2 grid but lays out eight images three at a time, so
	            // stones 0 to 2 show image 1, stones 3 to 5 show image 2, and so on up to stones
	            // 21 to 23 with image 8.
	            tas = 24;
	            for (i = 0; i < tas; i++)
				{
	                if (i == 0)
					{
	                    img_name = bir;
	                    x = 80;
					 	y = 80;
					}
	                if (i == 1)
					{
		                img_name = bir;
				        x = 190;
	                 	y = 80;
					}
	                if (i == 2)
					{
		                img_name = bir;
				        x = 300;
	                 	y = 80;
					}
	                if (i == 3)
					{
		                img_name = iki;
				        x = 410;
	                 	y = 80;
					}
	                if (i == 4)
					{
		                img_name = iki;
				        x = 520;
	                 	y = 80;
					}
	                if (i == 5)
					{
		                img_name = iki;
				        x = 630;
	                 	y = 80;
					}
	                if (i == 6)
					{
						img_name = uc;
	                    x = 80;
					 	y = 225;
					}
	                if (i == 7)
					{
		                img_name = uc;
				        x = 190;
	                 	y = 225;
					}
	                if (i == 8)
					{
		                img_name = uc;
				        x = 300;
	                 	y = 225;
					}
	                if (i == 9)
					{
		                img_name = dort;
				        x = 410;
	                 	y = 225;
					}
	                if (i == 10)
					{
		                img_name = dort;
				        x = 520;
	                 	y = 225;
					}
	                if (i == 11)
					{
		                img_name = dort;
				        x = 630;
	                 	y = 225;
					}
	                if (i == 12)
					{
						img_name = bes;
	                    x = 80;
					 	y = 370;
					}
	                if (i == 13)
					{
		                img_name = bes;
				        x = 190;
	                 	y = 370;
					}
	                if (i == 14)
					{
		                img_name = bes;
				        x = 300;
	                 	y = 370;
					}
	                if (i == 15)
					{
		                img_name = alti;
				        x = 410;
	                 	y = 370;
					}
	                if (i == 16)
					{
		                img_name = alti;
				        x = 520;
	                 	y = 370;
					}
	                if (i == 17)
					{
		                img_name = alti;
				        x = 630;
	                 	y = 370;
					}
	                if (i == 18)
					{
						img_name = yedi;
	                    x = 80;
					 	y = 515;
					}
	                if (i == 19)
					{
		                img_name = yedi;
				        x = 190;
	                 	y = 515;
					}
	                if (i == 20)
					{
		                img_name = yedi;
				        x = 300;
	                 	y = 515;
					}
	                if (i == 21)
					{
		                img_name = sekiz;
				        x = 410;
	                 	y = 515;
					}
	                if (i == 22)
					{
		                img_name = sekiz;
				        x = 520;
	                 	y = 515;
					}
	                if (i == 23)
					{
		                img_name = sekiz;
				        x = 630;
	                 	y = 515;
					}
					dizi.Add(new PuzzleStone(i, x, y, 80, 120, img_name, flag));
				}
			}

			//level 4
            if (LEVEL == 4)
			{
	            // Level 4 uses the same grid with six images four at a time, so a group can wrap
	            // to the next row: the four stones of image 2 are stones 4 and 5 at the end of row
	            // one and stones 6 and 7 at the start of row two.
	            tas = 24;
	            for (i = 0; i < tas; i++)
				{
	                if (i == 0)
					{
	                    img_name = bir;
	                    x = 80;
					 	y = 80;
					}
	                if (i == 1)
					{
		                img_name = bir;
				        x = 190;
	                 	y = 80;
					}
	                if (i == 2)
					{
		                img_name = bir;
				        x = 300;
	                 	y = 80;
					}
	                if (i == 3)
					{
		                img_name = bir;
				        x = 410;
	                 	y = 80;
					}
	                if (i == 4)
					{
		                img_name = iki;
				        x = 520;
	                 	y = 80;
					}
	                if (i == 5)
					{
		                img_name = iki;
				        x = 630;
	                 	y = 80;
					}
	                if (i == 6)
					{
						img_name = iki;
	                    x = 80;
					 	y = 225;
					}
	                if (i == 7)
					{
		                img_name = iki;
				        x = 190;
	                 	y = 225;
					}
	                if (i == 8)
					{
		                img_name = uc;
				        x = 300;
	                 	y = 225;
					}
	                if (i == 9)
					{
		                img_name = uc;
				        x = 410;
	                 	y = 225;
					}
	                if (i == 10)
					{
		                img_name = uc;
				        x = 520;
	                 	y = 225;
					}
	                if (i == 11)
					{
		                img_name = uc;
				        x = 630;
	                 	y = 225;
					}
	                if (i == 12)
					{
						img_name = dort;
	                    x = 80;
					 	y = 370;
					}
	                if (i == 13)
					{
		                img_name = dort;
				        x = 190;
	                 	y = 370;
					}
	                if (i == 14)
					{
		                img_name = dort;
				        x = 300;
	                 	y = 370;
					}
	                if (i == 15)
					{
		                img_name = dort;
				        x = 410;
	                 	y = 370;
					}
	                if (i == 16)
					{
		                img_name = bes;
				        x = 520;
	                 	y = 370;
					}
	                if (i == 17)
					{
		                img_name = bes;
				        x = 630;
	                 	y = 370;
					}
	                if (i == 18)
					{
						img_name = bes;
	                    x = 80;
					 	y = 515;
					}
	                if (i == 19)
					{
		                img_name = bes;
				        x = 190;
	                 	y = 515;
					}
	                if (i == 20)
					{
		                img_name = alti;
				        x = 300;
	                 	y = 515;
					}
	                if (i == 21)
					{
		                img_name = alti;
				        x = 410;
	                 	y = 515;
					}
	                if (i == 22)
					{
		                img_name = alti;
				        x = 520;
	                 	y = 515;
					}
	                if (i == 23)
					{
		                img_name = alti;
				        x = 630;
	                 	y = 515;
					}
					dizi.Add(new PuzzleStone(i, x, y,80,120, img_name, flag));
				}
			}



			//grid kartılar karışık dağıtılıyor
			this.RandomOrder();

		}

		/// <summary>
		/// Walks the list once in the manner of a Fisher-Yates shuffle. For each slot t it picks r
		/// uniformly from t to the last slot, swaps the two objects between the slots and also
		/// swaps their img_name values. As a result the image sequence by slot stays the same, and
		/// what is shuffled is which object, with its own other data, holds each image. Example:
		/// [A(a), B(b)] with t 0 and r 1 becomes [B(a), A(b)].
		/// </summary>
		public void RandomOrder()
		{
			// A new Random is created on each call, seeded from the system clock by the
			// parameterless constructor.
			Random rnd = new Random();
            PuzzleStone s1, s2;
            string tmp, tmp2;
         
        	for (int t = 0; t < dizi.Count; t++)
        	{
         
        	// Next(Count - t) returns 0 to Count - t - 1, so r lies in t..Count-1. When r equals
        	// t, s1 and s2 are the same object and nothing changes; an empty list skips the loop
        	// entirely.
        	int r = rnd.Next(dizi.Count - t) + t;
        	s1 = (PuzzleStone)dizi[t];
        	s2 = (PuzzleStone)dizi[r];
        	// Both image names are saved first because s1's name is overwritten before s2 receives
        	// it.
        	tmp = s1.img_name;
        	tmp2 = s2.img_name;


        	dizi[t] = dizi[r];
        	s1.img_name = tmp2;
        
        	dizi[r] = s1;
        	s2.img_name = tmp;
         
        	}

		}

	}
	
/// <summary>
/// Drawable stone whose pictures live in static fields, so every instance shares one set of
/// bitmaps; an instance holds only its Position and which of the seven pictures (tip) it draws.
/// </summary>
public class Resim
	{
		/// <summary>
		/// ResimImg1 to ResimImg7 are loaded only by the three-argument constructor; ResimImg is
		/// loaded once by the parameterless constructor and lent to ResimImg1 while that slot is
		/// still empty.
		/// </summary>
		private static Bitmap ResimImg1 = null;
		private static Bitmap ResimImg2 = null;
		private static Bitmap ResimImg3 = null;
		private static Bitmap ResimImg4 = null;
		private static Bitmap ResimImg5 = null;
		private static Bitmap ResimImg6 = null;
		private static Bitmap ResimImg7 = null;
		private static Bitmap ResimImg = null;
		/// <summary>
		/// Public field that GetFrame and Draw read on each call, so moving a stone needs only a
		/// new Position before the next paint.
		/// </summary>
		public Point Position;
		/// <summary>
		/// Chooses the bitmap in Draw: values 1 to 7 select ResimImg1 to ResimImg7, and any other
		/// value draws nothing.
		/// </summary>
		private int tip;

		//Her yeni nesnede bir kere çağrılır, statik nesne her objede ayrı ayrı ilklenmez
		public Resim()
		{
			Position.X = 0;
			Position.Y = 0;
			// With tip = 1, Draw uses ResimImg1; until a three-argument constructor loads it, it is
			// the picture loaded here.
			tip = 1;
			
			// The null checks make the file load happen only on the first parameterless
			// construction; later ones reuse the same bitmap. A missing file makes the Bitmap
			// constructor throw.
			if (ResimImg == null)
				ResimImg = new System.Drawing.Bitmap("C:\\cs\\mouse\\mouseApp\\mouseApp\\images\\stone3.png");
			if (ResimImg1 == null)
				ResimImg1 = ResimImg;
		}

	/// <summary>
	/// Sets this instance's position and tip, then replaces the seven shared bitmaps with fresh
	/// loads from fixed absolute paths. If any file can't be opened, the Bitmap constructor throws
	/// and the remaining slots are not reloaded.
	/// </summary>
	public Resim(int tip, int x, int y)
		{
			Position.X = x;
			Position.Y = y;
			this.tip = tip;

			// All seven bitmaps are reloaded on every call and replace the shared ones, each
			// disposed just before, so every existing instance then draws the newest copies.
			ResimImg1?.Dispose();
			ResimImg1 = new System.Drawing.Bitmap("C:\\cs\\mouse\\mouseApp\\mouseApp\\images\\stone1.png");
			ResimImg2?.Dispose();
			ResimImg2 = new System.Drawing.Bitmap("C:\\cs\\mouse\\mouseApp\\mouseApp\\images\\stone2.png");
			ResimImg3?.Dispose();
			ResimImg3 = new System.Drawing.Bitmap("C:\\cs\\mouse\\mouseApp\\mouseApp\\images\\stone3.png");
			ResimImg4?.Dispose();
			ResimImg4 = new System.Drawing.Bitmap("C:\\cs\\mouse\\mouseApp\\mouseApp\\images\\stone4.png");
			ResimImg5?.Dispose();
			ResimImg5 = new System.Drawing.Bitmap("C:\\cs\\mouse\\mouseApp\\mouseApp\\images\\stone5.png");
			ResimImg6?.Dispose();
			ResimImg6 = new System.Drawing.Bitmap("C:\\cs\\mouse\\mouseApp\\mouseApp\\images\\stone6.png");
			ResimImg7?.Dispose();
			ResimImg7 = new System.Drawing.Bitmap("C:\\cs\\mouse\\mouseApp\\mouseApp\\images\\stone7.png");
		}

	/// <summary>
	/// The frame always takes the size of ResimImg1, whatever tip is, so it matches the drawn image
	/// only when all stone images share that size.
	/// </summary>
	public Rectangle GetFrame()
	{
		return new Rectangle(Position.X, Position.Y, ResimImg1.Width, ResimImg1.Height);
	}

	/// <summary>
	/// Paints the bitmap chosen by tip at Position at its own pixel size, with no scaling because
	/// the destination and source rectangles have equal sizes. The caller owns g; tip 2 to 7 need
	/// the three-argument constructor to have run, as only it loads those bitmaps.
	/// </summary>
	public void Draw(Graphics g)
	{
		Rectangle rect, src;

		if (tip == 1)
		{
			rect = new Rectangle(Position.X, Position.Y, ResimImg1.Width, ResimImg1.Height);
			// This overload takes the source as x, y, width and height and gives the same result
			// as the rectangle overload used for the other tips.
			g.DrawImage(ResimImg1, rect, 0, 0, ResimImg1.Width, ResimImg1.Height, GraphicsUnit.Pixel);
		}
		// The checks are independent ifs, but tip holds a single value, so at most one branch
		// draws.
		if (tip == 2)
		{
			rect = new Rectangle(Position.X, Position.Y, ResimImg2.Width, ResimImg2.Height);
			src = new Rectangle(0, 0, ResimImg2.Width, ResimImg2.Height);
			g.DrawImage(ResimImg2, rect, src, GraphicsUnit.Pixel);
		}
		if (tip == 3)
		{
			rect = new Rectangle(Position.X, Position.Y, ResimImg3.Width, ResimImg3.Height);
			src = new Rectangle(0, 0, ResimImg3.Width, ResimImg3.Height);
			g.DrawImage(ResimImg3, rect, src, GraphicsUnit.Pixel);
		}
		if (tip == 4)
		{
			rect = new Rectangle(Position.X, Position.Y, ResimImg4.Width, ResimImg4.Height);
			src = new Rectangle(0, 0, ResimImg4.Width, ResimImg4.Height);
			g.DrawImage(ResimImg4, rect, src, GraphicsUnit.Pixel);
		}
		if (tip == 5)
		{
			rect = new Rectangle(Position.X, Position.Y, ResimImg5.Width, ResimImg5.Height);
			src = new Rectangle(0, 0, ResimImg5.Width, ResimImg5.Height);
			g.DrawImage(ResimImg5, rect, src, GraphicsUnit.Pixel);
		}
		if (tip == 6)
		{
			rect = new Rectangle(Position.X, Position.Y, ResimImg6.Width, ResimImg6.Height);
			src = new Rectangle(0, 0, ResimImg6.Width, ResimImg6.Height);
			g.DrawImage(ResimImg6, rect, src, GraphicsUnit.Pixel);
		}
		if (tip == 7)
		{
			rect = new Rectangle(Position.X, Position.Y, ResimImg7.Width, ResimImg7.Height);
			src = new Rectangle(0, 0, ResimImg7.Width, ResimImg7.Height);
			g.DrawImage(ResimImg7, rect, src, GraphicsUnit.Pixel);
		}

	}
}
}
