/*
 * Checks printing by swapping each private PrintDocument's controller for a
 * PreviewPrintController, so pages become in-memory images, while ClsDialogCloser accepts the
 * print dialog. Hand printing must put the gray image centred on one page with white margins, and
 * refuse with a message when no preview exists. Compose printing must refuse before a compose
 * preview, then open FormCompose with the overlay and print that overlay on one page.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Xunit;

namespace HandwritingPrint.Tests
{
    //手書きプリント 印刷、手書き合成 合成（PDFキューへの印刷をプレビューで受ける）
    public class PrintTests
    {
        [Fact]
        public void HandPrintPrintsGrayImageCentred()
        {
            ClsTestHelper.NewWorkFolder();
            using (FormMain frm = new FormMain())
            using (ClsDialogCloser closer = new ClsDialogCloser())
            {
                // The controller is set before any handler runs so the print started later uses
                // it.
                PreviewPrintController controller = ClsTestHelper.PreviewOn(frm, "printDocumentOrg");
                frm.tbOrgFile.Text = ClsTestHelper.SavePng("org.png", 20, 20, Color.Black);
                frm.TrackBarGray.Value = 120;
                // The preview step comes first because it makes the gray image that printing uses,
                // as the no-image test shows.
                ClsTestHelper.Click(frm, "btnHandPrintPre_Click");

                ClsTestHelper.Click(frm, "btnHandPrint_Click");

                // Only the print dialog is expected, recorded by its title.
                Assert.Equal(new[] { "Print" }, closer.m_listMessages);
                PreviewPageInfo[] aryPages = controller.GetPreviewPageInfo();
                Assert.Single(aryPages);
                Bitmap imgPage = new Bitmap(aryPages[0].Image);
                // Samples across the middle row 2% in from each side must be white margin and the
                // centre must be gray 120 within 2, so the image is centred; a sample near the top
                // must also be white.
                int iMidY = imgPage.Height / 2;
                ClsTestHelper.AssertColor(Color.White, imgPage.GetPixel(imgPage.Width / 50, iMidY));
                ClsTestHelper.AssertColor(Color.FromArgb(120, 120, 120), imgPage.GetPixel(imgPage.Width / 2, iMidY), 2);
                ClsTestHelper.AssertColor(Color.White, imgPage.GetPixel(imgPage.Width - imgPage.Width / 50, iMidY));
                ClsTestHelper.AssertColor(Color.White, imgPage.GetPixel(imgPage.Width / 2, imgPage.Height / 50));
            }
        }

        [Fact]
        public void HandPrintWithoutImagePrintsNothing()
        {
            ClsTestHelper.NewWorkFolder();
            using (FormMain frm = new FormMain())
            using (ClsDialogCloser closer = new ClsDialogCloser())
            {
                PreviewPrintController controller = ClsTestHelper.PreviewOn(frm, "printDocumentOrg");

                // No preview was made on this new form, so there is no image to print.
                ClsTestHelper.Click(frm, "btnHandPrint_Click");

                Assert.Equal(new[] { "画像が読み込まれていません" }, closer.m_listMessages);
                // The message must come without a print dialog, and no page may be printed.
                Assert.Empty(controller.GetPreviewPageInfo());
            }
        }

        [Fact]
        public void ComposeShowsAndPrintsHandwritingOverOriginal()
        {
            ClsTestHelper.NewWorkFolder();
            using (FormMain frm = new FormMain())
            using (ClsDialogCloser closer = new ClsDialogCloser())
            {
                PreviewPrintController controller = ClsTestHelper.PreviewOn(frm, "printDocumentGray");

                //抽出前は合成しない
                ClsTestHelper.Click(frm, "btnComposePrint_Click");
                // Before any compose preview only the no-image message may appear; the list is
                // cleared so the later check sees just the print dialog.
                Assert.Equal(new[] { "画像が読み込まれていません" }, closer.m_listMessages);
                closer.m_listMessages.Clear();

                //左半分に青インク、右半分は白紙の手書きシートと、緑の元画像
                frm.tbGrayFile.Text = ClsTestHelper.SavePng("sheet.png", 2, 10, Color.White, Color.FromArgb(0, 0, 255));
                frm.tbOrgFile.Text = ClsTestHelper.SavePng("org.png", 2, 10, Color.FromArgb(0, 128, 0));
                ClsTestHelper.Click(frm, "btnComposePre_Click");

                ClsTestHelper.Click(frm, "btnComposePrint_Click");

                // The compose window must still be open after the handler returns; it is found by
                // the Name set in its designer.
                FormCompose frmCompose = (FormCompose)Application.OpenForms["FormCompose"];
                Bitmap imgCompose = (Bitmap)frmCompose.PictureBoxCompose.Image;
                Assert.Equal(new Size(2, 10), imgCompose.Size);
                // Column 0 has blue ink over green, while column 1 is transparent paper, so the
                // green original shows through.
                ClsTestHelper.AssertColor(Color.FromArgb(0, 0, 255), imgCompose.GetPixel(0, 0));
                ClsTestHelper.AssertColor(Color.FromArgb(0, 128, 0), imgCompose.GetPixel(1, 0));
                frmCompose.Close();

                Assert.Equal(new[] { "Print" }, closer.m_listMessages);
                PreviewPageInfo[] aryPages = controller.GetPreviewPageInfo();
                Assert.Single(aryPages);
                Bitmap imgPage = new Bitmap(aryPages[0].Image);
                // Sampling a quarter across near the top and three quarters across near the bottom
                // lands in the blue and green halves of the stretched 2x10 overlay.
                ClsTestHelper.AssertColor(Color.FromArgb(0, 0, 255), imgPage.GetPixel(imgPage.Width / 4, imgPage.Height / 10), 2);
                ClsTestHelper.AssertColor(Color.FromArgb(0, 128, 0), imgPage.GetPixel(imgPage.Width * 3 / 4, imgPage.Height * 9 / 10), 2);
            }
        }
    }
}
