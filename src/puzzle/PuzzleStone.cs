/*
 * Holds one stone's index, position, image size, image name and a flag as public fields, all set
 * together by the full constructor.
 */
using System;

namespace puzzle
{
    public class PuzzleStone
    {
        public int idx;
        public int PositionX;
        public int PositionY;
        public int img_w;
        public int img_h;
        public string img_name;
        public int flag;

        /// <summary>
        /// Leaves every field at its default: the numbers are zero and the name is null.
        /// </summary>
        public PuzzleStone()
        { }

        public PuzzleStone(int _idx, int _px,int _py,int _img_w,int _img_h,String _img_name,int _flag)
        {
            idx = _idx;
            PositionX = _px;
            PositionY = _py;
            img_w = _img_w;
            img_h = _img_h;
            img_name = _img_name;
            flag = _flag;

        }



    }
}
