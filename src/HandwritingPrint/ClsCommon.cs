/*
 * Holds one helper that writes a Bitmap to the given file path encoded as JPEG, whatever the
 * path's extension.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace HandwritingPrint
{
    //共通処理クラス
    public class ClsCommon
    {
        //画像をJPEGファイルとして保存する
        public void SaveJpeg(Bitmap imgSave, String strFilePath)
        {
            imgSave.Save(strFilePath, ImageFormat.Jpeg);
        }
    }
}
