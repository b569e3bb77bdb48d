/*
 * Exercises the two preview buttons of FormMain by calling their handlers directly on small
 * generated PNGs, then checks the images placed in PictureBoxHand and PictureBoxPre, the work
 * files written, and the messages shown for missing inputs. The hand-print preview must turn the
 * original into a gray drawing whose dark lines take the TrackBarGray value, and lay the two boxes
 * out by picture shape. The compose preview must make white and light gray transparent while
 * keeping ink colours exactly.
 */
using System;
using System.Drawing;
using System.IO;
using Xunit;

namespace HandwritingPrint.Tests
{
    //手書きプリント 表示、手書き合成 表示
    public class PreviewTests
    {
        [Fact]
        public void HandPrintPreviewMakesGrayCopy()
        {
            String strWork = ClsTestHelper.NewWorkFolder();
            using (FormMain frm = new FormMain())
            {
                frm.tbOrgFile.Text = ClsTestHelper.SavePng("org.png", 20, 30, Color.White, Color.Black);
                frm.TrackBarGray.Value = 120;

                ClsTestHelper.Click(frm, "btnHandPrintPre_Click");

                Bitmap imgHand = (Bitmap)frm.PictureBoxHand.Image;
                // With TrackBarGray at 120, the black column 0 must become RGB 120,120,120, while
                // white areas stay near white.
                ClsTestHelper.AssertColor(Color.FromArgb(120, 120, 120), imgHand.GetPixel(0, 0));
                Assert.True(imgHand.GetPixel(10, 10).R >= 250);
                // Copied into a Bitmap so GetPixel works whatever Image type the box holds; the
                // preview must keep the original 20x30 size and black line.
                Bitmap imgPre = new Bitmap(frm.PictureBoxPre.Image);
                Assert.Equal(new Size(20, 30), imgPre.Size);
                ClsTestHelper.AssertColor(Color.Black, imgPre.GetPixel(0, 0));
                // The gray copy must be saved as Gray.jpeg in the folder set by NewWorkFolder.
                Assert.True(File.Exists(Path.Combine(strWork, "Gray.jpeg")));
            }
        }

        [Fact]
        public void PictureBoxesFollowPortraitAndLandscapePicture()
        {
            ClsTestHelper.NewWorkFolder();
            using (FormMain frm = new FormMain())
            {
                //縦長：左右に並べる
                frm.tbOrgFile.Text = ClsTestHelper.SavePng("portrait.png", 20, 30, Color.White);
                ClsTestHelper.Click(frm, "btnHandPrintPre_Click");
                // For a 20x30 portrait picture the boxes are 350x525, keeping the 2:3 ratio, side
                // by side at x 30 and 410.
                Assert.Equal(new Rectangle(30, 250, 350, 525), frm.PictureBoxPre.Bounds);
                Assert.Equal(new Rectangle(410, 250, 350, 525), frm.PictureBoxHand.Bounds);

                //横長：上下に並べる
                frm.tbOrgFile.Text = ClsTestHelper.SavePng("landscape.png", 30, 20, Color.White);
                ClsTestHelper.Click(frm, "btnHandPrintPre_Click");
                // For a 30x20 landscape picture the boxes are 333x222, about 3:2, stacked at y 250
                // and 502, leaving 30 pixels below the first box.
                Assert.Equal(new Rectangle(30, 250, 333, 222), frm.PictureBoxPre.Bounds);
                Assert.Equal(new Rectangle(30, 502, 333, 222), frm.PictureBoxHand.Bounds);
            }
        }

        [Fact]
        public void HandPrintPreviewOfMissingFileShowsMessage()
        {
            ClsTestHelper.NewWorkFolder();
            using (FormMain frm = new FormMain())
            using (ClsDialogCloser closer = new ClsDialogCloser())
            {
                // A relative name resolved against the empty work folder, so the file cannot be
                // found.
                frm.tbOrgFile.Text = "none.png";

                ClsTestHelper.Click(frm, "btnHandPrintPre_Click");

                // Exactly one message is expected, and neither box may be left holding an image.
                Assert.Equal(new[] { "ファイルが存在しません" }, closer.m_listMessages);
                Assert.Null(frm.PictureBoxHand.Image);
                Assert.Null(frm.PictureBoxPre.Image);
            }
        }

        [Fact]
        public void ComposePreviewMakesWhiteAndGrayTransparent()
        {
            String strWork = ClsTestHelper.NewWorkFolder();
            using (FormMain frm = new FormMain())
            {
                //白、薄い灰色、青インク、黒に近い色の4画素
                frm.tbGrayFile.Text = ClsTestHelper.SavePng("sheet.png", 4, 1, Color.White,
                    Color.White, Color.FromArgb(200, 200, 200), Color.FromArgb(0, 0, 255), Color.FromArgb(30, 30, 30));
                // A green original of the same 4x1 size, so the preview box can be checked for it.
                frm.tbOrgFile.Text = ClsTestHelper.SavePng("org.png", 4, 1, Color.Green);

                ClsTestHelper.Click(frm, "btnComposePre_Click");

                Bitmap imgHand = (Bitmap)frm.PictureBoxHand.Image;
                // White and light gray 200,200,200 must become fully transparent (alpha 0), while
                // pure blue and dark 30,30,30 stay opaque with exact colours.
                Assert.Equal(0, imgHand.GetPixel(0, 0).A);
                Assert.Equal(0, imgHand.GetPixel(1, 0).A);
                Assert.Equal(Color.FromArgb(255, 0, 0, 255), imgHand.GetPixel(2, 0));
                Assert.Equal(Color.FromArgb(255, 30, 30, 30), imgHand.GetPixel(3, 0));
                // The preview box must still show the green original, and PickOut.JPG must appear
                // in the work folder.
                ClsTestHelper.AssertColor(Color.Green, new Bitmap(frm.PictureBoxPre.Image).GetPixel(0, 0));
                Assert.True(File.Exists(Path.Combine(strWork, "PickOut.JPG")));
            }
        }

        [Fact]
        public void ComposePreviewStopsOnEachMissingFile()
        {
            ClsTestHelper.NewWorkFolder();
            using (FormMain frm = new FormMain())
            using (ClsDialogCloser closer = new ClsDialogCloser())
            {
                // First run: the handwriting file is missing.
                frm.tbGrayFile.Text = "none.png";
                frm.tbOrgFile.Text = ClsTestHelper.SavePng("org.png", 4, 4, Color.Green);
                ClsTestHelper.Click(frm, "btnComposePre_Click");

                // Second run: the handwriting file now exists but the original does not; each run
                // must give its own message and neither may leave an image.
                frm.tbGrayFile.Text = frm.tbOrgFile.Text;
                frm.tbOrgFile.Text = "none.png";
                ClsTestHelper.Click(frm, "btnComposePre_Click");

                Assert.Equal(new[] { "手書き画像ファイルが存在しません", "元画像ファイルが存在しません" }, closer.m_listMessages);
                Assert.Null(frm.PictureBoxHand.Image);
                Assert.Null(frm.PictureBoxPre.Image);
            }
        }
    }
}
