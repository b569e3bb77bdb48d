/*
 * Gives the tests shared tools for driving FormMain without a user: a fresh temp folder as current
 * directory, reflection calls to its private event handlers, small PNG fixtures, redirection of a
 * private PrintDocument to a preview controller, and tolerant colour checks. ClsDialogCloser polls
 * open forms on a UI timer and dismisses each modal dialog, recording its text, so handler calls
 * that show message boxes or print dialogs can return. Test parallelization is turned off for the
 * assembly because these helpers change the process-wide current directory.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace HandwritingPrint.Tests
{
    //テスト共通処理
    static class ClsTestHelper
    {
        //新しい一時フォルダをカレント（ワークパス）にする
        public static String NewWorkFolder()
        {
            // A GUID in the folder name gives each test its own empty folder, so files left by
            // earlier tests are not seen.
            String strPath = Path.Combine(Path.GetTempPath(), "hwp-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(strPath);
            // This also moves where code that builds paths from the current directory reads and
            // writes, such as ClsInitInfoXml.
            Directory.SetCurrentDirectory(strPath);
            return strPath;
        }

        //ボタンのクリック（またはイベント）と同じくハンドラを呼ぶ
        public static void Click(FormMain frm, String strHandler, EventArgs e = null)
        {
            // Looks up a non-public instance method by name and passes the form as sender; a
            // misspelt name makes GetMethod return null and the call throw NullReferenceException.
            typeof(FormMain).GetMethod(strHandler, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(frm, new object[] { frm, e ?? EventArgs.Empty });
        }

        //一色の画像を作り、左の列から順に aryColumns の色で塗ってPNGで保存する
        public static String SavePng(String strName, int iWidth, int iHeight, Color colBack, params Color[] aryColumns)
        {
            String strPath = Path.Combine(Directory.GetCurrentDirectory(), strName);
            using (Bitmap img = new Bitmap(iWidth, iHeight))
            {
                using (Graphics g = Graphics.FromImage(img))
                {
                    g.Clear(colBack);
                    for (int i = 0; i < aryColumns.Length; i++)
                    {
                        // Column i gets colour i, one pixel wide and full height; SavePng(name, 2,
                        // 10, White, Blue) leaves column 0 blue and column 1 white.
                        g.FillRectangle(new SolidBrush(aryColumns[i]), i, 0, 1, iHeight);
                    }
                }
                // PNG is lossless, so pixel colours read back exactly; the path comes from the
                // current directory, so NewWorkFolder must run first.
                img.Save(strPath, ImageFormat.Png);
            }
            return strPath;
        }

        //印刷をプレビューに切り替え、印刷されたページを返せるようにする
        public static PreviewPrintController PreviewOn(FormMain frm, String strDocument)
        {
            PreviewPrintController controller = new PreviewPrintController();
            // Reads the private PrintDocument field by name; the preview controller then renders
            // each printed page to an image instead of sending it to a printer.
            PrintDocument doc = (PrintDocument)typeof(FormMain).GetField(strDocument, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(frm);
            doc.PrintController = controller;
            return controller;
        }

        //色の比較（iTolerance まで許す）
        public static void AssertColor(Color colExpected, Color colActual, int iTolerance = 0)
        {
            // Alpha is not compared, and each channel may differ by up to iTolerance; with
            // tolerance 2, an expected 120 passes for 118 to 122.
            Assert.True(Math.Abs(colExpected.R - colActual.R) <= iTolerance
                && Math.Abs(colExpected.G - colActual.G) <= iTolerance
                && Math.Abs(colExpected.B - colActual.B) <= iTolerance,
                "expected " + colExpected + ", got " + colActual);
        }
    }

    //開いたダイアログ（メッセージボックス、印刷ダイアログ）をOKで閉じ、その文言を記録する
    class ClsDialogCloser : IDisposable
    {
        /// <summary>
        /// Texts are appended in the order dialogs are dismissed; tests compare the whole list, so
        /// one extra dialog fails them.
        /// </summary>
        public List<String> m_listMessages = new List<String>();

        /// <summary>
        /// A Windows Forms timer, so Tick runs on the UI thread even while a modal dialog's message
        /// loop is running.
        /// </summary>
        private Timer m_timer = new Timer();

        public ClsDialogCloser()
        {
            // Polls every 100 ms; a dialog stays open until the next tick finds it.
            m_timer.Interval = 100;
            m_timer.Tick += Timer_Tick;
            m_timer.Start();
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            // OpenForms is copied first because closing a form inside the loop would change the
            // collection being enumerated.
            List<Form> listForms = new List<Form>();
            foreach (Form frm in Application.OpenForms)
            {
                listForms.Add(frm);
            }
            foreach (Form frm in listForms)
            {
                // Only modal forms are touched, so the form under test and any modeless window
                // stay open.
                if (frm.Modal == false || frm.IsDisposed)
                {
                    continue;
                }
                // Message-box forms expose their text through msgbox_text; where the field is
                // absent the window title is recorded instead, which the print tests expect to be
                // "Print".
                FieldInfo field = frm.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                m_listMessages.Add(field != null ? (String)field.GetValue(frm) : frm.Text);
                // Clicking the accept button closes the dialog as if OK were chosen; forms without
                // one are simply closed.
                if (frm.AcceptButton != null)
                {
                    frm.AcceptButton.PerformClick();
                }
                else
                {
                    frm.Close();
                }
            }
        }

        /// <summary>
        /// Stopping the timer ends polling, so dialogs opened after disposal stay open.
        /// </summary>
        public void Dispose()
        {
            m_timer.Stop();
            m_timer.Dispose();
        }
    }
}
