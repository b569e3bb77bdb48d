/*
 * Shows a window that draws the handwriting image over a copy of the original and displays the
 * result zoomed to fit in its picture box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace HandwritingPrint
{
    //合成画面：元画像に手書き画像を重ねて表示する
    public partial class FormCompose : Form
    {
        public FormCompose()
        {
            InitializeComponent();
        }

        //元画像の上に手書き画像（背景は透過）を重ねた合成画像を作る
        public void SetImage(Image imgOrg, Image imgHand)
        {
            //元画像の複製（元画像のサイズ）
            Bitmap imgCompose = new Bitmap(imgOrg);

            //手書き画像を元画像のサイズに合わせて重ねる（透過部分は元画像が見える）
            using (Graphics g = Graphics.FromImage(imgCompose))
            {
                // The handwriting is stretched to the original's size, so a 2x10 sheet over a 4x20
                // original is scaled twice each way; transparent pixels leave the original
                // visible.
                g.DrawImage(imgHand, new Rectangle(0, 0, imgCompose.Width, imgCompose.Height));
            }

            PictureBoxCompose.Image = imgCompose;
        }
    }
}
