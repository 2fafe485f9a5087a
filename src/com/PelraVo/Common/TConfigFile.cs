/*
 * Holds the client settings as one shared object, read from and written to an XML file with
 * XmlSerializer. Instance loads it on first use: from the file if it exists, otherwise from the
 * property initializers. Save writes the current state back over the file. Colours are stored as
 * the decimal text of Color.ToArgb(), so readers use int.Parse and Color.FromArgb. Unknown
 * elements are held in Others and written back unchanged, and GetConfigString reads text from
 * them, with a built-in fallback table.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace com.PelraVo.Common
{
    /// <summary>
    /// 客户端配置文件：程序目录下的 lightinfo.xml(TConst.configFileName)。
    /// 文件不存在时使用默认值(浅色皮肤)，Save 时写出文件。
    /// 颜色以 Color.ToArgb() 的十进制文本保存，开关多为 "1"/"0"，
    /// 带加密的项(uN、SmallReport、SN 等)由调用者用 TDes 加解密。
    /// </summary>
    [XmlRoot("lightinfo")]
    public class TConfigFile
    {
        /// <summary>
        /// SN 中两个服务器地址之间的分隔符
        /// </summary>
        public static string spliterStr = "|";

        /// <summary>
        /// Cache behind Instance. Because it is static, XmlSerializer does not write it, nor
        /// spliterStr.
        /// </summary>
        private static TConfigFile instance;

        /// <summary>
        /// 全程序共用的一份配置，第一次使用时从文件读入
        /// </summary>
        public static TConfigFile Instance
        {
            get
            {
                if (instance == null)
                {
                    // Loads only once; later reads return the same object, so changes made through
                    // it are seen everywhere before Save is called.
                    instance = Load();
                }
                return instance;
            }
        }

        private static string FileName
        {
            // The path is the two texts joined directly, with no separator added between them.
            get { return TSystemInfo.getCurrentDir() + TConst.configFileName; }
        }

        private static TConfigFile Load()
        {
            if (!File.Exists(FileName))
            {
                // A missing file is not created here; it appears only once Save is called.
                return new TConfigFile();
            }
            XmlSerializer xs = new XmlSerializer(typeof(TConfigFile));
            using (StreamReader sr = new StreamReader(FileName, Encoding.UTF8))
            {
                // XmlSerializer builds the object with its initializers and then sets only the
                // elements it finds, so settings missing from the file keep their defaults.
                return (TConfigFile)xs.Deserialize(sr);
            }
        }

        /// <summary>
        /// 保存到 lightinfo.xml
        /// </summary>
        public void Save()
        {
            XmlSerializer xs = new XmlSerializer(typeof(TConfigFile));
            // Passing false for append truncates the file and rewrites it whole in UTF-8.
            using (StreamWriter sw = new StreamWriter(FileName, false, Encoding.UTF8))
            {
                xs.Serialize(sw, this);
            }
        }

        //界面颜色(浅色皮肤，与系统设置里"恢复默认皮肤"相同)
        public string HomeBgColor { get; set; } = Color.White.ToArgb().ToString();
        /// <summary>
        /// Colour format example: Color.White.ToArgb() is -1 and Color.Black.ToArgb() is -16777216,
        /// stored as "-1" and "-16777216".
        /// </summary>
        public string HomeForeColor { get; set; } = Color.Black.ToArgb().ToString();
        public string ButtonBackColor { get; set; } = TConst.BrightModeButtonBackColor.ToArgb().ToString();
        public string ButtonForeColor { get; set; } = TConst.BrightModeButtonForeColor.ToArgb().ToString();
        public string InputBgColor { get; set; } = Color.FromArgb(244, 244, 244).ToArgb().ToString();
        public string NavBackColor { get; set; } = TConst.BrightModeNavMenubgColor.ToArgb().ToString();
        public string NavForeColor { get; set; } = TConst.BrightModeNavMenuForeColor.ToArgb().ToString();
        public string NavSelectedBackColor { get; set; } = TConst.BrightModeNavMenuSelectedColor.ToArgb().ToString();
        public string NavSelectedForeColor { get; set; } = TConst.BrightModeNavSelectedForeColor.ToArgb().ToString();
        public string TipMsgColor { get; set; } = TConst.TipMsgColor.ToArgb().ToString();

        //表格颜色
        public string BGColor { get; set; } = TConst.BrightModebgColor.ToArgb().ToString();
        public string BGColorT { get; set; } = TConst.BrightModebgColorT.ToArgb().ToString();
        public string BGColorSelected { get; set; } = TConst.BrightModebgColorSelected.ToArgb().ToString();
        public string FColor { get; set; } = TConst.BrightModefColor.ToArgb().ToString();
        public string FSelectedColor { get; set; } = TConst.BrightModefColor.ToArgb().ToString();
        public string GridColor { get; set; } = SystemColors.ControlDark.ToArgb().ToString();
        public string GridBGColor { get; set; } = Color.White.ToArgb().ToString();
        public string GridFColor { get; set; } = Color.Black.ToArgb().ToString();
        public string GridHeaderBGColor { get; set; } = Color.White.ToArgb().ToString();
        public string GridHeaderFColor { get; set; } = Color.Black.ToArgb().ToString();

        /// <summary>
        /// These bool properties are written as true or false, unlike the "1"/"0" string switches
        /// below.
        /// </summary>
        public bool isBorderNone { get; set; } = false;
        public bool DarkMode { get; set; } = false;
        public bool isOpen { get; set; } = false;

        //每页行数
        public int ManagePageSize { get; set; } = TConst.ManagePageSize;
        public int GoodsPageSize { get; set; } = TConst.GoodsPageSize;

        //开关，"1" 开启 "0" 关闭
        public string IL { get; set; } = "0";
        public string isLoadData { get; set; } = "0";
        public string isLoadSupplyCustomerData { get; set; } = "0";

        // 文件数据库(MySql)服务器地址，填入 TConst.MySqlDBConectionStringOnlyIP 的 {0}
        public string FileDBServer { get; set; } = "127.0.0.1";

        //加密保存的项
        public string SmallReport { get; set; } = "";
        public string HomePage { get; set; } = "";
        public string uN { get; set; } = "";
        public string uP { get; set; } = "";
        public string SN { get; set; } = "";
        public string DN { get; set; } = "";
        public string DU { get; set; } = "";
        public string DP { get; set; } = "";
        public string DI { get; set; } = "";

        //上次登录选择的账套序号
        public int PNO { get; set; } = 0;

        public string TiTile { get; set; } = TConst.ProgramName;

        //备忘录插入图片的尺寸：原图，或按设定的宽高
        public PicSetType PicSizeSet { get; set; } = PicSetType.Origin;
        public int PicdefineWidth { get; set; } = 400;
        public int PicdefineHeight { get; set; } = 300;

        /// <summary>
        /// 文件中其余的节(如 UI、Msg)，读入后原样写回
        /// </summary>
        [XmlAnyElement]
        public XmlElement[] Others { get; set; }

        //GetConfigString 的默认文字(文件中没有该节时使用)
        private static readonly Dictionary<string, string> DefaultStrings = new Dictionary<string, string>
        {
            { "UI/CKNameText", "-采购入库单" },
            { "UI/DocTuiHuoNumberText", "退货号" },
            { "UI/TuiHuoCode", "退货单" },
            { "UI/TuiHuoMemoText", "退货备注" },
            { "Msg/NeedAddBaseMsg", "无仓库信息，请添加仓库后继续操作" },
            { "Msg/NeedAddGoodsMsg", "单据中无货品" },
            { "Msg/OldHasJieCunMsg", "尚未结存，录入日期不在允许的范围内！" },
            { "Msg/InPutDateToMuch", "录入日期不在账本允许的范围内！" },
            { "Msg/JingBanRenNotEmptyMsg", "经办人不能为空！" },
            { "Msg/SureToGoOnSaveMsg", "确定要继续保存吗？" },
            { "Msg/ChkKuCunNumMarkMsg", "单据尚未保存，是否保存？" },
            { "Msg/SureToDelMsg", "确定要删除吗？" },
            { "Msg/CurRowCanNotUpdate", "当前行已不存在，不能修改！" },
            { "Msg/AttachMustSupportFileDBForServer", "附加资料的保存需要开启文件数据库的支持，且为服务器版" }
        };

        /// <summary>
        /// 读取文件中 section 节下 key 项的文字，如 &lt;Msg&gt;&lt;SureToDelMsg&gt;…；没有时用默认文字
        /// </summary>
        public string GetConfigString(string section, string key)
        {
            // Others is null when the file held no unknown elements or none was read, so it is
            // checked first.
            if (Others != null)
            {
                foreach (XmlElement e in Others)
                {
                    // e[key] is the first child element named key. The first section element that
                    // has such a child wins, even if a later element of the same name also has
                    // one.
                    if (e.Name == section && e[key] != null)
                    {
                        return e[key].InnerText;
                    }
                }
            }
            string text;
            // For example, GetConfigString("Msg", "SureToDelMsg") returns 确定要删除吗？ when the file
            // has no matching element; a pair missing from both places returns an empty string.
            if (DefaultStrings.TryGetValue(section + "/" + key, out text))
            {
                return text;
            }
            return "";
        }
    }
}
