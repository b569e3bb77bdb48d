/*
 * Keeps the startup settings (two file paths and two slider values) in an InitInfos object and
 * moves them to and from an XML file with XmlSerializer. The file path is taken from the current
 * directory once, at construction, so a later change of directory does not move the file.
 * Deserialize replaces m_InitInfos with the loaded object, or keeps the defaults when the file is
 * missing, and Serialize writes the object out.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace HandwritingPrint
{
    //初期化ファイル（XmlFile）書き込み、読み込みクラス
    public class ClsInitInfoXml
    {
        //初期化ファイルの値
        public class InitInfos
        {
            //元画像ファイルパス
            public String stOrgFilePath = "";
            //手書き合成ファイルパス
            public String stHandFilePath = "";
            //色合い（TrackBarGrayの初期値）
            public int iGray = 50;
            //抽出度（TrackBarComposeの初期値）
            public int iCompose = 30;
        }

        //初期化ファイルパス（ワークパスのInitInfo.xml）
        private String m_strFilePath;

        public InitInfos m_InitInfos;

        public ClsInitInfoXml()
        {
            m_strFilePath = Path.Combine(Directory.GetCurrentDirectory(), "InitInfo.xml");
            m_InitInfos = new InitInfos();
        }

        //初期化ファイルから値を読み込む（ファイルが無い場合は初期値のまま）
        public void Deserialize()
        {
            // A missing file is not an error: the InitInfos defaults (gray 50, compose 30, empty
            // paths) stay in place.
            if (File.Exists(m_strFilePath) == false)
            {
                return;
            }

            XmlSerializer serializer = new XmlSerializer(typeof(InitInfos));
            using (StreamReader sr = new StreamReader(m_strFilePath))
            {
                // The whole object is replaced, and fields absent from the XML keep their
                // InitInfos initializer values.
                m_InitInfos = (InitInfos)serializer.Deserialize(sr);
            }
        }

        //初期化ファイルへ値を書き込む
        public void Serialize()
        {
            XmlSerializer serializer = new XmlSerializer(typeof(InitInfos));
            // StreamWriter creates the file or truncates an existing one, so every save fully
            // replaces the previous settings.
            using (StreamWriter sw = new StreamWriter(m_strFilePath))
            {
                serializer.Serialize(sw, m_InitInfos);
            }
        }
    }
}
