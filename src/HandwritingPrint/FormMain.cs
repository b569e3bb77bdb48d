/*
 * Turns photos into printable handwriting sheets in two flows: a colour image becomes a lightened
 * grayscale copy for printing, and a scanned handwriting image has its light, near-gray background
 * made transparent so it can be combined with the original in FormCompose. Each preview button
 * reads the path in its text box, shows the original in PictureBoxPre and the processed result in
 * PictureBoxHand, resizes both boxes and the form, and saves the result as a JPEG in the working
 * directory. The print buttons need a preview to have filled PictureBoxHand first. Paths and
 * slider values are loaded from ClsInitInfoXml in the constructor and written back on close, and a
 * licence check in Load decides whether Shown closes the form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Text;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.IO;

namespace HandwritingPrint
{
    public partial class FormMain : Form
    {
        //ワークパス
        private String m_strWorkPath;

        /// <summary>
        /// Provides SaveJpeg, used by both preview handlers to write their result into
        /// m_strWorkPath.
        /// </summary>
        private ClsCommon m_clsCommon = new ClsCommon();

        //プリント画像はBitMap
        private Bitmap m_imgCompose;

        //XmlFile書き込み、読み込みクラス
        private ClsInitInfoXml m_clsInitInfoXml;

        //シャットダウンキー
        private Boolean m_bShutdownKey;

        /// <summary>
        /// Captures the current directory once, so the preview JPEGs always go to the folder that
        /// was current at start-up.
        /// </summary>
        public FormMain()
        {
            InitializeComponent();

            //ワークパスの取得
            m_strWorkPath = Directory.GetCurrentDirectory();

            //XmlFile書き込み、読み込み準備
            m_clsInitInfoXml = new ClsInitInfoXml();

            //初期化ファイルから値取得
            m_clsInitInfoXml.Deserialize();

            //初期化ファイルから初期値設定
            tbOrgFile.Text = m_clsInitInfoXml.m_InitInfos.stOrgFilePath;
            tbGrayFile.Text = m_clsInitInfoXml.m_InitInfos.stHandFilePath;
            // TrackBar.Value throws ArgumentOutOfRangeException outside Minimum..Maximum, so
            // stored values must stay within 50–200 for TrackBarGray and 10–100 for
            // TrackBarCompose.
            TrackBarGray.Value = m_clsInitInfoXml.m_InitInfos.iGray;
            TrackBarCompose.Value = m_clsInitInfoXml.m_InitInfos.iCompose;

            PictureBoxHand.Image = null;
            m_imgCompose = null;

            // True keeps the form open; FormMain_Load sets it to false when the licence check
            // fails, and FormMain_Shown then closes the form.
            m_bShutdownKey = true;

        }

        private void btnOFDOrg_Click(object sender, EventArgs e)
        {
            if (OpenFileDialogOrg.ShowDialog() == DialogResult.OK)
            {
                Console.WriteLine(OpenFileDialogOrg.FileName);
                tbOrgFile.Text = OpenFileDialogOrg.FileName;
            }
        }

        /// <summary>
        /// Builds the grayscale print image from the original file, then lifts every level toward
        /// the TrackBarGray value so the output is lighter at the right end of the slider.
        /// </summary>
        private void btnHandPrintPre_Click(object sender, EventArgs e)
        {
            //Grayのカラー変換は、

            //①青、②緑、③赤の順
            //②輝度は緑が強いので、0.3、0.6、0.1の割合で色を乗算
            //③1024で割っているのは、シフト演算を使用するため
            //④フォーマットはARGB。メモリ上は青緑赤透明度-8bitの順

            //コントラスト変更量
            int iColor = this.TrackBarGray.Value;
            //カラー変換係数
            int iWcolorR = 306;
            // The three weights add up to 1023, so the weighted sum shifted right by 10 (divided
            // by 1024) stays in 0..254 and never overflows a byte.
            int iWcolorG = 600;
            int iWcolorB = 117;
            //画像情報
            Bitmap imgOrg;
            Bitmap imgAfter;
            //ロック情報
            BitmapData bmData1;
            BitmapData bmData2;
            //画素を並べた配列を作る
            byte[] pixels;
            int iSize;

            if (File.Exists(tbOrgFile.Text) == false)
            {
                MessageBox.Show("ファイルが存在しません", "エラー");
                return;
            }

            //原画像の取得
            imgOrg = new Bitmap(tbOrgFile.Text);

            //複製用の画像
            imgAfter = new Bitmap(imgOrg.Width, imgOrg.Height);

            //PictureBoxのサイズ調整
            ChgPicBoxSize(imgOrg);

            //画像全体を指定して画像をロックする
            bmData1 = imgOrg.LockBits(new Rectangle(0, 0, imgOrg.Width, imgOrg.Height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            // Format32bppArgb rows are exactly Width*4 bytes, so one flat copy of Width*Height*4
            // bytes covers the whole image with no row padding to skip.
            bmData2 = imgAfter.LockBits(new Rectangle(0, 0, imgAfter.Width, imgAfter.Height), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);

            //ロックした画像をコピーして配列に入れていく
            iSize = imgOrg.Width * imgOrg.Height * 4;
            pixels = new byte[iSize];

            //画像のデータを取得する
            Marshal.Copy(bmData1.Scan0, pixels, 0, pixels.Length);

            //pixels配列から、1ピクセルずつ処理する
            for (int i = 0; i < iSize; i += 4)
            {
                // 0.3R,0.6G,0.1B近似値(色の配列 [B,G,R,透過度] の順)
                int avg = (iWcolorB * pixels[i] + iWcolorG * pixels[i + 1] + iWcolorR * pixels[i + 2]) >> 10;

                // Maps 0..254 onto iColor..255, which raises dark levels while keeping the top
                // near white. Example: B=100, G=150, R=200 gives 162900>>10 = 159; with iColor 50,
                // 159*205/255 + 50 = 127 + 50 = 177.
                avg = avg * (255 - iColor) / 255 + iColor;
                byte b = (byte)avg;

                pixels[i] = b;
                pixels[i + 1] = b;
                pixels[i + 2] = b;
                // Alpha is forced to 255 so the grayscale copy is fully opaque whatever the source
                // alpha was.
                pixels[i + 3] = 255;
            }

            // コピーした配列の値を画像にコピー
            Marshal.Copy(pixels, 0, bmData2.Scan0, pixels.Length);
            // ロックを解除する
            imgOrg.UnlockBits(bmData1);
            imgAfter.UnlockBits(bmData2);

            this.PictureBoxHand.Image = imgAfter;

            //プリント画像を保持する
            m_clsCommon.SaveJpeg(imgAfter, Path.Combine(m_strWorkPath, "Gray.jpeg"));

            //プリントページビューの記載
            this.PictureBoxPre.Image = Image.FromFile(tbOrgFile.Text);
        }

        /// <summary>
        /// Sizes both picture boxes to the image's aspect ratio, side by side for portrait images
        /// and stacked for landscape ones, then fits the form height around them. The scale is a
        /// whole percent, so the result may be a little smaller than the exact ratio.
        /// </summary>
        private void ChgPicBoxSize(Image img)
        {
            int iSideMargin = 790;
            int iBottomMargin = 730;

            if (img.Width < img.Height)
            {
                PictureBoxPre.Location = new Point(30, 250);
                // Portrait: width is (790-60-30)/2 = 350. For a 1000x1500 image the scale is
                // 35000/1000 = 35%, height 1500*35/100 = 525, the second box starts at x 410 and
                // the form is 250+525+30+35 = 840 tall.
                PictureBoxPre.Width = (iSideMargin - 60 - 30) / 2;
                PictureBoxPre.Height = img.Height * (PictureBoxPre.Width * 100 / img.Width) / 100;

                PictureBoxHand.Location = new Point(30 + PictureBoxPre.Width + 30, 250);
                PictureBoxHand.Width = PictureBoxPre.Width;
                PictureBoxHand.Height = PictureBoxPre.Height;

                this.Height = 250 + PictureBoxPre.Height + 30 + 35;
            }
            else
            {
                PictureBoxPre.Location = new Point(30, 250);
                // Landscape: height is (730-250-35)/2 = 222. For a 1500x1000 image the scale is
                // 22200/1000 = 22%, width 1500*22/100 = 330, and the form is 250+222+30+222+30+35
                // = 789 tall.
                PictureBoxPre.Height = (iBottomMargin - 250 - 35) / 2;
                PictureBoxPre.Width = img.Width * (PictureBoxPre.Height * 100 / img.Height) / 100;

                PictureBoxHand.Location = new Point(30, 250 + PictureBoxPre.Height + 30);
                PictureBoxHand.Width = PictureBoxPre.Width;
                PictureBoxHand.Height = PictureBoxPre.Height;

                this.Height = 250 + PictureBoxPre.Height + 30 + PictureBoxHand.Height + 30 + 35;
            }
        }

        private void btnHandPrint_Click(object sender, EventArgs e)
        {
            if (PictureBoxHand.Image == null)
            {
                MessageBox.Show("画像が読み込まれていません", "エラー");
                return;
            }

            if (printDialogOrg.ShowDialog() == DialogResult.OK)
            {
                printDocumentOrg.Print();
            }

        }
        // 印刷される際に呼ばれる：手書きプリント
        private void printDocumentOrg_PrintPage(object sender, PrintPageEventArgs e)
        {
            int iWidth = printDocumentOrg.PrinterSettings.DefaultPageSettings.PaperSize.Width;
            int iHeight = printDocumentOrg.PrinterSettings.DefaultPageSettings.PaperSize.Height;

            //印刷幅を決め、印刷高さを計算
            int iDrawWidth = iWidth - 100;
            // Keeps the image's aspect ratio at a width 100 units narrower than the paper
            // (PaperSize is in hundredths of an inch). Example: 827x1169 paper and a 1000x1500
            // image give width 727, scale 72%, height 1080, left 50, top 44.
            int iDrawHeight = PictureBoxHand.Image.Height * (iDrawWidth * 100 / PictureBoxHand.Image.Width) / 100;

            //印刷開始位置を計算
            int iDrawLeft = (iWidth - iDrawWidth) / 2;
            int iDrawTop = (iHeight - iDrawHeight) / 2;

            e.Graphics.DrawImage(PictureBoxHand.Image, iDrawLeft, iDrawTop, iDrawWidth, iDrawHeight);

            //補足：
            //すべての印刷するイメージ情報を入れてからの実施
            e.HasMorePages = false;

        }

        private void btnOFDGray_Click(object sender, EventArgs e)
        {
            if (OpenFileDialogGray.ShowDialog() == DialogResult.OK)
            {
                Console.WriteLine(OpenFileDialogGray.FileName);
                tbGrayFile.Text = OpenFileDialogGray.FileName;
            }
        }

        /// <summary>
        /// Loads the handwriting image and clears its light, near-gray pixels to fully transparent,
        /// leaving coloured and dark strokes; TrackBarGray is reused as the brightness threshold
        /// here.
        /// </summary>
        private void btnComposePre_Click(object sender, EventArgs e)
        {

            //画像ファイルの存在確認
            if (File.Exists(tbGrayFile.Text) == false)
            {
                MessageBox.Show("手書き画像ファイルが存在しません", "エラー");
                return;
            }

            if (File.Exists(tbOrgFile.Text) == false)
            {
                MessageBox.Show("元画像ファイルが存在しません", "エラー");
                return;
            }

            //プリントページビューの記載
            PictureBoxPre.Image = Image.FromFile(tbOrgFile.Text);

            //PictureBoxのサイズ調整
            ChgPicBoxSize(PictureBoxPre.Image);

            //手書き画像の取得
            Bitmap imgGray = new Bitmap(tbGrayFile.Text);

            //複製用の画像
            Bitmap imgAfter = new Bitmap(imgGray.Width, imgGray.Height);

            //画像全体を指定して画像をロックする
            BitmapData bmData1 = imgGray.LockBits(new Rectangle(0, 0, imgGray.Width, imgGray.Height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            // The output bitmap is written in full from the pixel array below, so untouched pixels
            // are copied across unchanged.
            BitmapData bmData2 = imgAfter.LockBits(new Rectangle(0, 0, imgAfter.Width, imgAfter.Height), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);

            //ロックした画像をコピーして配列に入れていく
            int iSize = imgGray.Width * imgGray.Height * 4;

            //画素を並べた配列を作る
            byte[] pixels = new byte[iSize];

            //画像のデータを取得する
            Marshal.Copy(bmData1.Scan0, pixels, 0, pixels.Length);

            //変数定義
            int R = 0;
            int G = 0;
            int B = 0;
            int iGray = 0;

            //つまみ値（色合い）
            int iBri = TrackBarGray.Value;

            //つまみ値（手書き合成）
            int iCompose = TrackBarCompose.Value;

            Console.WriteLine(iCompose);

            //下限値を超えている場合、白色として描写（データを抜いていく）
            for (int i = 0; i < iSize; i += 4)
            {
                //RGBを求める
                B = pixels[i];
                G = pixels[i + 1];
                R = pixels[i + 2];

                iGray = (R + G + B) / 3;

                //白色を含む色を画像（Gray画像）の不透化する
                if ((iGray > iBri) && (R - iCompose <= G && G <= R + iCompose && G - iCompose <= B && B <= G + iCompose))
                {
                    pixels[i] = 0;
                    pixels[i + 1] = 0;
                    pixels[i + 2] = 0;
                    pixels[i + 3] = 0;
                }
            }

            // コピーした配列の値を画像にコピー
            Marshal.Copy(pixels, 0, bmData2.Scan0, pixels.Length);

            // ロックを解除する
            imgGray.UnlockBits(bmData1);
            imgAfter.UnlockBits(bmData2);

            // PictureBoxHand now holds the cut-out image, which btnComposePrint_Click hands to
            // FormCompose.
            PictureBoxHand.Image = imgAfter;

            //プリント画像を保持する

            m_clsCommon.SaveJpeg(imgAfter, Path.Combine(m_strWorkPath, "PickOut.JPG"));
        }

        private void btnComposePrint_Click(object sender, EventArgs e)
        {
            if (PictureBoxHand.Image == null)
            {
                MessageBox.Show("画像が読み込まれていません", "エラー");
                return;

            }

            //合成画面生成
            FormCompose frm = new FormCompose();

            // The original from PictureBoxPre and the cut-out from PictureBoxHand go to the
            // compose form in that order.
            frm.SetImage(PictureBoxPre.Image, PictureBoxHand.Image);

            frm.Show();

            //合成画像を印刷する
            m_imgCompose = (Bitmap)frm.PictureBoxCompose.Image;
            if (printDialogGray.ShowDialog() == DialogResult.OK)
            {
                printDocumentGray.Print();
            }

        }

        private void printDocumentGray_PrintPage(object sender, PrintPageEventArgs e)
        {
            int iWidth = e.PageSettings.PaperSize.Width;
            int iHeight = e.PageSettings.PaperSize.Height;

            // Stretches the composed image over the whole paper rectangle, so its aspect ratio is
            // not kept.
            e.Graphics.DrawImage(m_imgCompose, new Rectangle(0, 0, iWidth, iHeight));

            //補足：
            //すべての印刷するビットマップ情報を入れてからの実施
            e.HasMorePages = false;

        }

        private void FormMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            //初期化ファイルへ現在値を保存
            m_clsInitInfoXml.m_InitInfos.stOrgFilePath = tbOrgFile.Text;
            m_clsInitInfoXml.m_InitInfos.stHandFilePath = tbGrayFile.Text;
            m_clsInitInfoXml.m_InitInfos.iGray = TrackBarGray.Value;
            m_clsInitInfoXml.m_InitInfos.iCompose = TrackBarCompose.Value;
            // Runs on every close, including the one triggered by a failed licence check in
            // FormMain_Shown.
            m_clsInitInfoXml.Serialize();

        }

        private void FormMain_Load(object sender, EventArgs e)
        {

            // A missing or unreadable licence file makes the FileStream in ChkLicence throw, which
            // lands in the catch below and counts as a failed check.
            try
            {

                //ライセンス認証
                Boolean bRet = ChkLicence();

                if (bRet == false)
                {
                    MessageBox.Show("ライセンスエラー", "エラー", MessageBoxButtons.OK, MessageBoxIcon.None);

                    m_bShutdownKey = false;
                }
            }
            catch (Exception Exp)
            {
                //ライセンスエラー
                MessageBox.Show("ライセンスエラー", "エラー", MessageBoxButtons.OK, MessageBoxIcon.None);

                m_bShutdownKey = false;

                System.Diagnostics.Trace.WriteLine("---------------------------------");
                System.Diagnostics.Trace.WriteLine("例外がスローされました。詳細は次の通り。");
                String stMsg = "";
                stMsg = String.Format("例外のメッセージ  {0:s}", Exp.Message);
                System.Diagnostics.Trace.WriteLine(stMsg);
                stMsg = String.Format("スタックトレース  {0:s}", Exp.StackTrace);
                System.Diagnostics.Trace.WriteLine(stMsg);
                System.Diagnostics.Trace.WriteLine("---------------------------------");
            }
        }

        /// <summary>
        /// Reads as many bytes as the expected key has characters from Licence.dat in the current
        /// directory, decodes them as UTF-8 and returns true only when they equal the fixed key
        /// string.
        /// </summary>
        private bool ChkLicence()
        {
            String stKey = "";
            String stCmpKey= "LICENCE_KEY_PLACEHOLDER";
            bool bKeyCheck = false;

            //実行フォルダのLicence.datからキーを読み込む
            byte[] key = new byte[stCmpKey.Length];
            String currentDirectory = Directory.GetCurrentDirectory();
            string filePath = currentDirectory + @"\Licence.dat";    
            
            System.IO.FileStream stream =
                new System.IO.FileStream(filePath, FileMode.Open, FileAccess.Read);

            stream.Read(key, 0, key.Length);
            stream.Close();
            stKey = System.Text.Encoding.UTF8.GetString(key);
            if (stKey.CompareTo(stCmpKey) == 0)
            {
                bKeyCheck = true;
            }
            else
            {
                bKeyCheck = false;
            }
            return bKeyCheck;
        }

        /// <summary>
        /// Closing here rather than in Load lets the error message appear before the form is shut.
        /// </summary>
        private void FormMain_Shown(object sender, EventArgs e)
        {
            //エラー時はシャットダウンするフラグ
            if (m_bShutdownKey == false)
            {
                this.Close();
            }

        }        
    }
}
