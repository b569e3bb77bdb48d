/*
 * Checks start-up and the settings file: without a licence FormMain must report a licence error,
 * close and dispose itself, and still leave InitInfo.xml in the work folder. A fresh folder must
 * give the designer defaults, and values set before the closed handler runs must come back in the
 * next FormMain created in the same folder.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace HandwritingPrint.Tests
{
    //起動、ライセンス認証、初期化ファイル
    public class StartTests
    {
        [Fact]
        public void StartWithoutLicenceShowsErrorAndCloses()
        {
            String strWork = ClsTestHelper.NewWorkFolder();
            FormMain frm = new FormMain();

            using (ClsDialogCloser closer = new ClsDialogCloser())
            {
                // Application.Run blocks until the form closes; the closer accepts the error box
                // so the run can end.
                Application.Run(frm);

                Assert.Equal(new[] { "ライセンスエラー" }, closer.m_listMessages);
            }
            Assert.True(frm.IsDisposed);
            Assert.True(File.Exists(Path.Combine(strWork, "InitInfo.xml")));
        }

        [Fact]
        public void SettingsStartWithDesignerValuesAndComeBackAfterClose()
        {
            ClsTestHelper.NewWorkFolder();
            using (FormMain frm = new FormMain())
            {
                Assert.Equal("", frm.tbOrgFile.Text);
                Assert.Equal("", frm.tbGrayFile.Text);
                Assert.Equal(50, frm.TrackBarGray.Value);
                Assert.Equal(30, frm.TrackBarCompose.Value);

                frm.tbOrgFile.Text = "org.png";
                frm.tbGrayFile.Text = "hand.png";
                frm.TrackBarGray.Value = 150;
                frm.TrackBarCompose.Value = 70;
                // The FormClosed handler is called directly, saving the settings without the form
                // ever being shown.
                ClsTestHelper.Click(frm, "FormMain_FormClosed", new FormClosedEventArgs(CloseReason.UserClosing));
            }

            using (FormMain frm = new FormMain())
            {
                Assert.Equal("org.png", frm.tbOrgFile.Text);
                Assert.Equal("hand.png", frm.tbGrayFile.Text);
                Assert.Equal(150, frm.TrackBarGray.Value);
                Assert.Equal(70, frm.TrackBarCompose.Value);
            }
        }
    }
}
