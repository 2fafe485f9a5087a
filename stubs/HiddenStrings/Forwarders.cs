// Stand-in for the hidden-string table under the other names callers use (StringTable,
// Protection.StringTable, FuStrings, StringDecoder, StringResources, ProtectedStrings, AD,
// JXC.Controls.TLangSwh, TLanguage, Lang, Language, xg, ...). Each only forwards to
// amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd, which answers a key as its decimal digits; a key that is a
// word rather than a number is answered as it is. Nothing is decoded.

namespace JXC
{
    public static class StringTable
    {
        public static string Get(int n)
        {
            return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(n);
        }
    }

    public static class FuStrings
    {
        public static string Get(int n)
        {
            return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(n);
        }
    }

    public static class StringDecoder
    {
        public static string Get(int n)
        {
            return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(n);
        }
    }

    public static class StringResources
    {
        public static string Get(int n)
        {
            return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(n);
        }
    }

    public static class ProtectedStrings
    {
        public static string Get(int n)
        {
            return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(n);
        }
    }

    public static class AD
    {
        public static string Get(int n)
        {
            return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(n);
        }
    }

    public static class TLanguage
    {
        public static string GetLanguageByItemId_ToLocal(int n)
        {
            return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(n);
        }

        public static string getValue(int n)
        {
            return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(n);
        }

        // frmPlanManage.ExportPrintCopy names its texts TLanguage._N; N is the table's key
        public static string _714 { get { return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(714); } }
        public static string _742 { get { return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(742); } }
        public static string _1122 { get { return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1122); } }
        public static string _45732 { get { return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(45732); } }
        public static string _72160 { get { return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(72160); } }
        public static string _75990 { get { return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(75990); } }
        public static string _76600 { get { return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(76600); } }
        public static string _76616 { get { return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(76616); } }
        public static string _76634 { get { return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(76634); } }
        public static string _76646 { get { return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(76646); } }
        public static string _76670 { get { return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(76670); } }
        public static string _76682 { get { return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(76682); } }
        public static string _76694 { get { return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(76694); } }
        public static string _82792 { get { return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(82792); } }
        public static string _90804 { get { return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(90804); } }
        public static string _91148 { get { return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(91148); } }
        public static string _91216 { get { return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(91216); } }
        public static string _91794 { get { return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(91794); } }
        public static string _99304 { get { return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(99304); } }
        public static string _120984 { get { return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(120984); } }
        public static string _139940 { get { return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(139940); } }
        public static string _139952 { get { return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(139952); } }
        public static string _139972 { get { return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(139972); } }
        public static string _139990 { get { return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(139990); } }
        public static string _140006 { get { return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(140006); } }
        public static string _140020 { get { return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(140020); } }
        public static string _140038 { get { return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(140038); } }
        public static string _140048 { get { return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(140048); } }
        public static string _140104 { get { return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(140104); } }
        public static string _140156 { get { return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(140156); } }
        public static string _140202 { get { return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(140202); } }
        public static string _140244 { get { return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(140244); } }

        // Stand-in for the language file that keys such as "common/danjuNo" name (not in the
        // repository): it decodes nothing and answers the key itself, so texts stay distinct.
        public static string getString(string key)
        {
            return key;
        }
    }

    // frmMemberSelect: Lang.getWords(n)
    public static partial class Lang
    {
        public static string getWords(int n)
        {
            return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(n);
        }
    }

    // frmGoodsLoadDetail: Lang.GetString(n)
    public static partial class Lang
    {
        public static string GetString(int n)
        {
            return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(n);
        }
    }

    public static class JXCLocalizedTextHelper
    {
        public static string GetLocalizedString(int n)
        {
            return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(n);
        }
    }

    // frmKuanYingshou: AddTextLanguageFromResx_bin_Debug.ConvertToRuntimeLanguageString(n)
    public static class AddTextLanguageFromResx_bin_Debug
    {
        public static string ConvertToRuntimeLanguageString(int n)
        {
            return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(n);
        }
    }

    // keys are the table's numbers written as text, e.g. Strings.GetString("100854")
    // frmGoodsPanDian names its keys by words (Strings.GetString("YiBanPanDian")): the strings
    // file they name is not here either, so such a key is answered by itself.
    public static class Strings
    {
        public static string GetString(string n)
        {
            int k;
            if (!int.TryParse(n, out k))
            {
                return n;
            }
            return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(k);
        }
    }

    // frmMaintainOver names its texts Language.mN; N is the table's key
    public static class Language
    {
        public static string m44 { get { return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(44); } }
        public static string m46 { get { return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(46); } }
        public static string m48 { get { return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(48); } }
        public static string m49 { get { return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(49); } }
        public static string m50 { get { return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(50); } }
        public static string m51 { get { return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(51); } }
        public static string m52 { get { return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(52); } }
        public static string m53 { get { return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(53); } }
        public static string m54 { get { return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(54); } }
        public static string m55 { get { return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(55); } }
        public static string m56 { get { return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(56); } }
        public static string m57 { get { return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(57); } }
        public static string m58 { get { return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(58); } }
        public static string m59 { get { return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(59); } }
        public static string m60 { get { return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(60); } }
        public static string m61 { get { return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(61); } }
        public static string m62 { get { return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(62); } }
        public static string m64 { get { return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(64); } }
        public static string m65 { get { return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(65); } }
        public static string m69 { get { return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(69); } }
        public static string m71 { get { return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(71); } }
        public static string m72 { get { return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(72); } }
        public static string m73 { get { return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(73); } }
        public static string m74 { get { return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(74); } }
        public static string m75 { get { return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(75); } }
        public static string m76 { get { return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(76); } }
        public static string m77 { get { return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(77); } }
        public static string m78 { get { return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(78); } }
        public static string m79 { get { return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(79); } }
        public static string m80 { get { return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(80); } }
        public static string m81 { get { return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(81); } }
        public static string m82 { get { return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(82); } }
        public static string m83 { get { return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(83); } }
        public static string m84 { get { return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(84); } }
        public static string m85 { get { return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(85); } }
        public static string m86 { get { return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(86); } }
        public static string m87 { get { return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(87); } }
        public static string m88 { get { return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(88); } }
        public static string m89 { get { return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(89); } }
        public static string m90 { get { return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(90); } }
        public static string m91 { get { return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(91); } }
        public static string m92 { get { return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(92); } }
        public static string m93 { get { return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(93); } }
    }
}

namespace JXC.Controls
{
    public static class TLangSwh
    {
        public static string pvlE7kMsLZB(int n)
        {
            return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(n);
        }
    }
}

namespace Protection
{
    public static class StringTable
    {
        public static string Get(int n)
        {
            return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(n);
        }
    }
}

namespace JXC
{
    /// <summary>
    /// The main window's name for the hidden-string table (xg.Gs) and its copyright text (TApp).
    /// </summary>
    public static class xg
    {
        public static string Gs(int n)
        {
            return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(n);
        }
    }

    public static class TApp
    {
        public static string GetCopyRight(int n)
        {
            return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(n);
        }
    }

    /// <summary>
    /// The main window's tab tooltips are kept compressed with the hidden strings; that data is not
    /// in this repository, so nothing is decompressed or decoded and the tooltip stays empty.
    /// </summary>
    public static class CommonTools
    {
        public static byte[] DecompressUtf8(byte[] data)
        {
            return data;
        }

        public static string Lib2_String_DISComToStr(byte[] data)
        {
            return "";
        }
    }

    // frmOrderManage.WorkSaleStatus: LangInfo.GetAllLangInfo().MMnnnnn; nnnnn is the table's key
    public class LangInfo
    {
        public static LangInfo GetAllLangInfo()
        {
            return new LangInfo();
        }

        public string MM00026 { get { return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(26); } }
        public string MM00061 { get { return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(61); } }
        public string MM00089 { get { return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(89); } }
        public string MM00090 { get { return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(90); } }
        public string MM00102 { get { return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(102); } }
        public string MM00118 { get { return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(118); } }
    }

    // frmOrderManage: TCommonHelper.X("#key") names hidden texts by a text key, not a table number.
    // Nothing is decoded: each answers its key as it is (so column names stay distinct).
    public static class TCommonHelper
    {
        public static string bzjHyl(string key) { return key; }
        public static string srkvk(string key) { return key; }
        public static string Qcmwkm(string key) { return key; }
        public static string Etpel(string key) { return key; }
        public static string mDvhffvjjlffvgA(string key) { return key; }
        public static string Nhvf(string key) { return key; }
        public static string Zbbhv(string key) { return key; }
        public static string svvvv(string key) { return key; }
        public static string drZkjp(string key) { return key; }
        public static string PhvCn(string key) { return key; }
        public static string jkGwd(string key) { return key; }
        public static string fcvvvv(string key) { return key; }
    }

    // frmOrderManage: Res.name names a hidden text; it answers the name itself (Res._0 is "0").
    public static class Res
    {
        public static string _0 { get { return "0"; } }
        public static string sawkj { get { return "sawkj"; } }
    }

    // frmGoodsDisp: Tip_TextInfo.Get(Tip_TextInfo_List.Msg_N) reads hidden message N; it answers N's digits.
    public enum Tip_TextInfo_List
    {
        Msg_1 = 1, Msg_5 = 5, Msg_7 = 7, Msg_22 = 22, Msg_51 = 51, Msg_107 = 107, Msg_108 = 108, Msg_109 = 109, Msg_136 = 136
    }

    public static class Tip_TextInfo
    {
        public static string Get(Tip_TextInfo_List key)
        {
            return amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB((int)key);
        }
    }
}
