// Stands in for the resources the forms name (Properties/Resources.resx and its generated class).
// The art and texts of the original resources are not here: every image (also one asked for by
// name through ResourceManager) is a blank 16 x 16 transparent bitmap, and every text resource
// answers with its own resource name (the one date format answers "", the general format; the
// one page code answers the page it names elsewhere).
// Made by a script from the list of members the forms use.
using System.Drawing;
using System.Globalization;

namespace JXC.Properties
{
    /// <summary>
    /// Every member is static and read-only. Image properties and the parameterless image methods
    /// build a new Bitmap through Blank() on each access, text properties return constant strings,
    /// and ResourceManager serves images asked for by name.
    /// </summary>
    internal class Resources
    {
        /// <summary>
        /// A new blank picture on each read, as ResourceManager gives a new Bitmap each time.
        /// </summary>
        private static Bitmap Blank()
        {
            // Bitmap(16, 16) uses the 32-bit ARGB pixel format, so each call holds 16 × 16 × 4 =
            // 1024 bytes of pixels plus a GDI+ handle; the caller owns the object and frees it
            // with Dispose.
            return new Bitmap(16, 16);
        }

        /// <summary>
        /// Null until the ResourceManager getter first runs; after that it holds the one manager
        /// every caller shares.
        /// </summary>
        private static BlankResourceManager resourceMan;

        /// <summary>
        /// For the callers that ask for an image by its name.
        /// </summary>
        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // The first read finds null and creates the manager; later reads skip this branch
                // and return the same instance, so callers may cache it or read it each time.
                if (resourceMan == null)
                {
                    resourceMan = new BlankResourceManager();
                }
                // Exposed as the base ResourceManager type; GetObject is virtual, so calls made
                // through that type still reach the overrides below.
                return resourceMan;
            }
        }

        /// <summary>
        /// There is no .resources file: every object asked for by name is a blank picture.
        /// </summary>
        private class BlankResourceManager : System.Resources.ResourceManager
        {
            /// <summary>
            /// The name is ignored: GetObject("NoSuchImage") returns a new bitmap just as a real
            /// name would, and never null, so a caller's not-found branch does not run.
            /// </summary>
            public override object GetObject(string name)
            {
                // Returned as object; a caller's cast to Bitmap or to Image succeeds.
                return Blank();
            }

            /// <summary>
            /// The culture overload is overridden too, so whatever culture is passed, null
            /// included, the result matches the one-argument form.
            /// </summary>
            public override object GetObject(string name, CultureInfo culture)
            {
                return Blank();
            }
        }

        internal static string About_frmAbout_lblBanquan_Text
        {
            get
            {
                // Returns its own identifier, so a label showing it reads
                // About_frmAbout_lblBanquan_Text letter for letter.
                return "About_frmAbout_lblBanquan_Text";
            }
        }

        /// <summary>
        /// Each read runs Blank() again, so Resources.AcceptIcon == Resources.AcceptIcon is false:
        /// the two reads are distinct Bitmap objects. Compare images by content, not by reference.
        /// </summary>
        internal static Bitmap AcceptIcon
        {
            get
            {
                return Blank();
            }
        }

        /// <summary>
        /// Add here and add further down are different members, since C# names are case-sensitive;
        /// both read as a new 16 × 16 bitmap.
        /// </summary>
        internal static Bitmap Add
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap Add16
        {
            // The 16 in the name agrees with Blank(): width and height are both 16.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap AddBomIcon
        {
            // Reading AddBomIcon for each of n buttons allocates n bitmaps; read it once and share
            // the result when one image serves many controls.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap AddByPlan
        {
            // Nothing in this class disposes what AddByPlan returns; the bitmap lives until its
            // holder disposes it or the finalizer runs.
            get
            {
                return Blank();
            }
        }

        /// <summary>
        /// AddGood, AddGoodIcon and AddGoodImage are separate members with identical output, so
        /// moving a caller between them changes no pixels.
        /// </summary>
        internal static Bitmap AddGood
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap AddGoodIcon
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap AddHS
        {
            // A caller that draws on the returned bitmap changes only its own copy; the next read
            // of AddHS starts from a fresh image.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap AddIcon
        {
            // No field caches AddIcon; the image is built on demand in this getter.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap Add_16x161
        {
            // Also 16 × 16, whatever the digits in the name.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap Admin_Properties
        {
            // Drawn with Graphics.DrawImage at its own size, Admin_Properties covers a 16 × 16
            // area and leaves the background showing, since every pixel has alpha 0.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap Advanced
        {
            // The getter has no side effects, so reading Advanced any number of times leaves the
            // class state unchanged.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap Approve
        {
            // Approve and Unapprove return images that match pixel for pixel.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap Area
        {
            // Area is built fresh per read, so two controls given Area never share one Bitmap
            // object.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap Attach
        {
            // Attach, attach, AttachFile, AttachIcon, AttachImage and BtnAttach all yield equal 16
            // × 16 images.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap AttachAdd
        {
            // AttachAdd allocates on every read; in a paint handler, read it once outside the
            // drawing loop.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap AttachFile
        {
            // Each call to this getter creates one more GDI+ bitmap that stays alive until it is
            // disposed.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap AttachIcon
        {
            get
            {
                // Returns the same kind of image as AttachIcon's siblings; only the member name
                // differs.
                return Blank();
            }
        }

        internal static Bitmap AttachView
        {
            // AttachView and btnAttachView are distinct members with equal output.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap AutoAdapt
        {
            // AutoAdapt's result can be resized by a caller without affecting any other read.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap AddBomImage
        {
            // AddBomImage and AddBomIcon give equal images; either can replace the other.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap ColumnFillIcon
        {
            // ColumnFillIcon's bitmap has a 16-pixel width, so a caller computing layout from
            // Image.Width gets 16.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap AddGoodImage
        {
            // A new Bitmap is returned here each time, never a shared instance.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap BGWKIMG
        {
            // BGWKIMG is 16 × 16 too; in a PictureBox with SizeMode Normal it covers only the
            // top-left 16-pixel square.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap BGWKIMG1
        {
            // BGWKIMG1 matches BGWKIMG pixel for pixel while being a separate object on every
            // read.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap PackCountIcon
        {
            // PackCountIcon: the caller receives ownership of a new bitmap.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap Back16
        {
            // Back16 and back are separate members; both are 16 × 16, as the suffix says.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap BackHS
        {
            // BackHS is created in the getter; disposing one read does not affect later reads.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap BaseAddBanner
        {
            // Despite Banner in the name, the image is 16 × 16; a wide header slot shows it at
            // that size unless the control stretches it.
            get
            {
                return Blank();
            }
        }

        internal static string BaseInfo_PBaseC_0017
        {
            get
            {
                // Returns the text "BaseInfo_PBaseC_0017" itself, so a message built from it shows
                // that identifier.
                return "BaseInfo_PBaseC_0017";
            }
        }

        internal static string BaseInfo_PBaseC_0018
        {
            get
            {
                // The three BaseInfo_PBaseC texts differ by their last digits, so code telling
                // them apart by value still can.
                return "BaseInfo_PBaseC_0018";
            }
        }

        /// <summary>
        /// string.Format(BaseInfo_PBaseC_0019, x) returns "BaseInfo_PBaseC_0019" unchanged, since
        /// the text has no {0} placeholder.
        /// </summary>
        internal static string BaseInfo_PBaseC_0019
        {
            get
            {
                return "BaseInfo_PBaseC_0019";
            }
        }

        internal static Bitmap BatchAdd
        {
            // BatchAdd is created per read; store it in a local if it is used twice in one method.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap BomAdd
        {
            // BomAdd, BomAddIcon and AddBomIcon give equal 16 × 16 images.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap BomAddIcon
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap Book_delete_icon
        {
            // Book_delete_icon gives an image with zero alpha in every pixel, so overlaying it on
            // another image changes nothing.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap GlobalBoardIcon
        {
            // GlobalBoardIcon: reading it twice gives two objects, so reference checks such as
            // ReferenceEquals are false.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap BtnAttach
        {
            // BtnAttach and btnAttachView are separate members; both return the same kind of
            // image.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap BtnColumn
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap BtnDelete
        {
            // BtnDelete and btnDelete differ only in case and are distinct members with equal
            // output.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap BtnEdit
        {
            // BtnEdit is allocated on demand, as is each image member here.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap BtnExit
        {
            // BtnExit, btnExit, Exit, exit and ExitIcon all yield equal images.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap BtnSave
        {
            // BtnSave and btnSave are different members in case-sensitive C#; swapping them
            // changes nothing visible.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap BtnSelect
        {
            // A new bitmap per read of BtnSelect; the caller owns it.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap BtnView
        {
            // BtnView produces a 16 × 16 result, which is 256 pixels.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap PrintIcon
        {
            // PrintIcon, Print, print, PrintImage and btnPrint give matching images.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap Cancel
        {
            // Cancel, cancel, CancelIcon, CancelImage, btnCancel and btn_cancel are separate
            // members with identical output.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap CancelIcon
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap CancelImage
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap CancelShenHe
        {
            // CancelShenHe, like every image member, returns 1024 bytes of ARGB pixels per read.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap Category
        {
            // Category builds its bitmap in the getter each time it is read.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap ChaKan
        {
            // ChaKan is created per read; disposing it after use releases its GDI+ memory.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap Check_icon
        {
            // Check_icon and check are distinct members with equal blank output.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap Clear
        {
            // Clear and clear differ only in letter case; both give 16 × 16 bitmaps.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap Close
        {
            // Close, close, CloseIcon, CloseImage, ImgClose, btnClose and img_close return equal
            // images.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap CloseIcon
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap CloseImage
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap CloseMemoIcon
        {
            // CloseMemoIcon is built on each access, so binding it twice creates two bitmaps.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap ClosePanel
        {
            // ClosePanel and PanelClose are separate names with equal results.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap CloseSmall
        {
            // CloseSmall, CloseSmallIcon, close_small and ImgCloseSmall all yield the same size,
            // 16 × 16.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap CloseSmallIcon
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap Close_Hot
        {
            // Close_Hot gives the same image as the other close members, so a hover swap between
            // them shows no change.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap Collapse
        {
            // Collapse and collapse are different members with equal output.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap Column
        {
            // Column, column, Columns and columns are four distinct members returning equal
            // images.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap ColumnAdapter
        {
            // ColumnAdapter allocates per read; nothing here keeps or reuses the object.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap ColumnDisplayed
        {
            // ColumnDisplayed, columnDisplayed and columndisplayed differ only in case, and all
            // return the same kind of image.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap ColumnDisplayedCells
        {
            // ColumnDisplayedCells returns a fresh bitmap; the caller decides when to dispose it.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap ColumnFill
        {
            // ColumnFill, columnFill, columnfill and ColumnFillIcon give matching 16 × 16 images.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap ColumnFit
        {
            // ColumnFit is created in this getter on every access.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap ColumnModeIcon
        {
            // ColumnModeIcon and ColumnModeImage are separate members with the same output.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap ColumnStyle
        {
            // ColumnStyle yields a new object each time, so equality between reads is by content
            // only.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap ColumnWidth
        {
            // ColumnWidth, columnWidth, columnwidth and column_width are four members with equal
            // images.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap ColumnWidthIcon
        {
            // ColumnWidthIcon is built per read, like ColumnWidth.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap ColumnWidthImage
        {
            // ColumnWidthImage also gives 16 pixels square.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap Columns
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap ColumnsAutoFit
        {
            // ColumnsAutoFit yields an image whose Size is 16 by 16.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap ColumnsFill
        {
            // ColumnsFill, GridFill and fill give matching images.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap ConfirmIcon
        {
            // ConfirmIcon and ConfirmImage are separate members with identical pixels.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap Copy
        {
            // Copy and copy differ only in case; each read makes a new bitmap.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap DanJuView
        {
            // DanJuView allocates one bitmap per read.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap Delete
        {
            // Delete, delete, Delete1, Delete16, del, BtnDelete and btnDelete all return equal 16
            // × 16 images.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap Delete1
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap Delete16
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap DeleteAll
        {
            // DeleteAll is created on demand; the caller owns and disposes it.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap DeleteGood
        {
            // DeleteGood, DeleteGoodIcon and DeleteGoodImage give identical output.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap DeleteGoodIcon
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap DeleteHS
        {
            // DeleteHS and deleteHS are distinct members in case-sensitive C#.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap DeleteIcon
        {
            // DeleteIcon returns a new bitmap each time; never compare it with another read by
            // reference.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap DeleteImage
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap DeleteNeeded
        {
            // DeleteNeeded builds a 16 × 16 image per read.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap DeleteSelect
        {
            // DeleteSelect: each read gives its caller a separate object.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap Detail
        {
            // Detail and detail differ only in case and give equal images.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap Display
        {
            // Display and its neighbours return matching images.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap DisplayedCells
        {
            // DisplayedCells, displayedcells and displaycells return the same kind of image.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap DropDown
        {
            // DropDown creates a bitmap per access; reading it in a loop allocates each time
            // round.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap MessageCenterIcon
        {
            // MessageCenterIcon is 16 × 16, 256 pixels, all with alpha 0.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap Edit
        {
            // Edit, edit, Edit16, EditIcon, BtnEdit and ImgEdit give identical images.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap Edit16
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap EditCustomer
        {
            // EditCustomer is built in the getter and handed to the caller.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap EditGood
        {
            // EditGood, EditGoodIcon and EditGoodImage are separate members with equal images.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap EditGoodIcon
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap EditHS
        {
            // EditHS allocates per read.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap EditIcon
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap EditPrice
        {
            // EditPrice yields a new 16 × 16 bitmap each time.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap Example
        {
            // Example returns a fresh object on every read.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap Excel
        {
            // Excel, excel and btn_Excel differ in name only.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap Execute
        {
            // Execute is built per access; dispose it when finished.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap Exit
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap ExitIcon
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap ExitImage
        {
            // ExitImage and ExitIcon match pixel for pixel.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap Expand
        {
            // Expand and ExpandAllIcon() give equal images, one as a property and one as a method.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap Export
        {
            // Export, export, ExportIcon, ExportImage and ImageExport return identical images.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap ExportExcel
        {
            // ExportExcel creates its bitmap per read.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap ExportIcon
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap ExportImage
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap ExportToExcel_16x
        {
            // ExportToExcel_16x is 16 × 16, as its suffix says.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap DoorPositionIcon
        {
            // DoorPositionIcon gives a new bitmap each read.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap FT1ToDAM66
        {
            // FT1ToDAM66 returns Blank()'s 16 × 16 image, like the other image members.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap FbyxQc91jG
        {
            // FbyxQc91jG builds a fresh bitmap per read; the caller owns it.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap FenLei
        {
            // FenLei and fenlei_select return equal images.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap FillWindow
        {
            // FillWindow allocates on every access.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap Filter
        {
            // Filter and filter differ only in case; both are 16 × 16.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap Find
        {
            // Find, find, FitIcon and smallFind give equal images.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap Find32x32
        {
            // Named for 32 × 32 but 16 × 16: in an unscaled 32-pixel slot it covers 256 of 1024
            // pixels, a quarter.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap FitIcon
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap FitWindow
        {
            // FitWindow gives a new bitmap each read.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap Folder_Open_icon
        {
            // Folder_Open_icon yields a separate object for each caller.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap Folder_Wallpaper_icon
        {
            // Folder_Wallpaper_icon is built in the getter each time.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap Folder_explore_icon
        {
            // Folder_explore_icon returns a 16 × 16 image.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap FullScreen
        {
            // FullScreen, full and fullscreen are three members with equal images.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap ProductionStartIcon
        {
            // ProductionStartIcon allocates one bitmap per read.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap SelectSupplyImage
        {
            // SelectSupplyImage and SelectSupplyIcon give matching output.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap EditBillIcon
        {
            // EditBillIcon is created on demand.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap General_MFP_Printer_Enterprise_icon
        {
            // General_MFP_Printer_Enterprise_icon is still 16 × 16, despite its long name.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap GoodNum
        {
            // GoodNum returns a bitmap the caller must dispose.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap GoodsAdd
        {
            // GoodsAdd, GoodsDelete and GoodsEdit return equal images.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap GoodsDelete
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap GoodsDetailImage
        {
            // GoodsDetailImage gives a new object per read.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap GoodsEdit
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap GoodsSumImage
        {
            // GoodsSumImage is built each time it is accessed.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap GoodsView
        {
            // GoodsView yields a fresh 16 × 16 bitmap.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap Goods_Management
        {
            // Goods_Management is allocated per read.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap GridDisplayedCells
        {
            // GridDisplayedCells returns the same kind of image as DisplayedCells.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap GridFill
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap GridSet
        {
            // GridSet creates one bitmap per read.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap Hide
        {
            // Hide and hide differ only in case.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap HidePanel
        {
            // HidePanel is built fresh on every access.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap Hide_DrawingRegion_icon
        {
            // Hide_DrawingRegion_icon returns a 16 × 16 image.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap HomeNavBackground
        {
            // HomeNavBackground is 16 × 16; tiled as a BackgroundImage it repeats every 16 pixels.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap DeleteGoodImage
        {
            // DeleteGoodImage matches DeleteGood pixel for pixel.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap IMG_ADD
        {
            // IMG_ADD, IMG_CANCEL, IMG_EDIT and IMG_REG give equal images.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap IMG_CANCEL
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap IMG_EDIT
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap IMG_REG
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap ImageAdd
        {
            // ImageAdd, ImageDelete and ImageEdit each build a new bitmap per read.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap ImageDelete
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap ImageEdit
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap ImageExport
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap ImagePrint
        {
            // ImagePrint matches the other print members.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap ImageQuery
        {
            // ImageQuery, Query, query and QueryImage give identical images.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap ImageRefresh
        {
            // ImageRefresh allocates on each access.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap ImageSave
        {
            // ImageSave, Save, save and SaveImage are separate members with equal output.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap ImageSearch
        {
            // ImageSearch gives a fresh bitmap to each caller.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap ImageSelect
        {
            // ImageSelect and ImgSelect return matching images.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap ImgAdd
        {
            // ImgAdd, img_add and icon_add differ only in name.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap ImgAddGood
        {
            // ImgAddGood is built per read.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap ImgAddSrc
        {
            // ImgAddSrc, src_add and ImgAdd give equal images.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap ImgAttach
        {
            // ImgAttach and img_attach are case and underscore variants with equal output.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap ImgAttachView
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap ImgAutoRead
        {
            // ImgAutoRead, auto_read and AutoReadIcon() return matching images.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap ImgClose
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap ImgCloseSmall
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap ImgColumn
        {
            // ImgColumn allocates per access.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap ImgCustBatch
        {
            // ImgCustBatch yields a new 16 × 16 bitmap per read.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap ImgCustNext
        {
            // ImgCustNext is built in its getter each time.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap ImgDelete
        {
            // ImgDelete and img_delete give identical images.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap ImgDeleteSrc
        {
            // ImgDeleteSrc and src_delete are separate members with the same output.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap ImgEdit
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap ImgEditSrc
        {
            // ImgEditSrc and src_edit give matching images.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap ImgExit
        {
            // ImgExit allocates per read.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap ImgItemBatch
        {
            // ImgItemBatch returns a fresh bitmap.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap ImgItemNext
        {
            // ImgItemNext is created on each access.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap ImgKuCun
        {
            // ImgKuCun and the KuCun members give equal images.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap ImgLinYong
        {
            // ImgLinYong yields a new object per read.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap ImgOK
        {
            // ImgOK and ImgOk differ only in letter case and are distinct members.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap ImgOk
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap ImgRefresh
        {
            // ImgRefresh gives a bitmap the caller owns.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap ImgRuku
        {
            // ImgRuku and ImgSRuku return equal images.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap ImgSRuku
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap ImgSearch
        {
            // ImgSearch allocates per access.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap ImgSelect
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap ImgXiaoshou
        {
            // ImgXiaoshou is built fresh each time.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap Import
        {
            // Import, ImportExcel and ImportIcon return matching 16 × 16 images.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap ImportExcel
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap ImportIcon
        {
            get
            {
                return Blank();
            }
        }

        /// <summary>
        /// A method, not a property: callers write QueryCurrentIcon() with parentheses, and each
        /// call returns a new bitmap, as the properties do.
        /// </summary>
        internal static Bitmap QueryCurrentIcon()
        {
            return Blank();
        }

        internal static Bitmap KuCun
        {
            // KuCun's getter runs Blank() on every read.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap KuCunDetail
        {
            // KuCunDetail allocates per read.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap KuCunIcon
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap KunCun
        {
            // KunCun and KuCun are separate members whose names differ by one letter; both give
            // equal images.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap KunCunNum
        {
            // KunCunNum returns a fresh bitmap each time.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap StockInIcon
        {
            // StockInIcon is built per access.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap Large
        {
            // Large is still 16 × 16.
            get
            {
                return Blank();
            }
        }

        /// <summary>
        /// Called as CollapseAllIcon(); the result matches Collapse.
        /// </summary>
        internal static Bitmap CollapseAllIcon()
        {
            return Blank();
        }

        internal static Bitmap EditQuantityIcon
        {
            // EditQuantityIcon gives a new bitmap per read.
            get
            {
                return Blank();
            }
        }

        /// <summary>
        /// M8gxROCK5M is a method, so it is called with parentheses; it returns Blank()'s image.
        /// </summary>
        internal static Bitmap M8gxROCK5M()
        {
            return Blank();
        }

        internal static Bitmap MSnYRf8BCf
        {
            // MSnYRf8BCf yields a new 16 × 16 bitmap per read.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap MaxSize
        {
            // MaxSize is 16 × 16 whatever its name.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap Memo
        {
            // Memo is created each time it is read.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap MenuIcon
        {
            // MenuIcon, Menu-named members and menu give equal images.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap Modify
        {
            // Modify, modify, ModifyImage and ModifyIcon() return matching images.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap ModifyImage
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap RefreshIcon
        {
            // RefreshIcon allocates per read.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap NO16
        {
            // NO16 is 16 × 16, matching its suffix.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap New
        {
            // New, NewImage and _new give identical images.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap NewImage
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap OK
        {
            // OK, Ok, ok, OkIcon and OkImage are five members with equal output.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap ViewDetailIcon
        {
            // ViewDetailIcon is built per read.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap Ok
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap OkIcon
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap OkImage
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap OpenFile
        {
            // OpenFile returns a fresh bitmap.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap OpenFile_32x
        {
            // Named for 32 but 16 × 16, so a 32-pixel button shows it at a quarter of the area
            // unless it scales it.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap OrderSearch
        {
            // OrderSearch allocates per access.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap PQfY32gtMS
        {
            // PQfY32gtMS returns a 16 × 16 bitmap on every read.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap PanelClose
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap KuCunImage
        {
            // KuCunImage gives the same image as KuCun.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap Plan
        {
            // Plan and plan differ only in case.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap Print
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap PrintImage
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap PrintPreview
        {
            // PrintPreview and printview return matching images.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap Printer
        {
            // Printer allocates a new bitmap per read.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap Process_accept_icon
        {
            // Process_accept_icon is created in its getter each time.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap Process_completed_icon2
        {
            // Process_completed_icon2 gives a 16 × 16 image.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap DetailTablesIcon
        {
            // DetailTablesIcon yields a fresh object for each caller.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap RegisterIcon
        {
            // RegisterIcon and IMG_REG return equal images.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap Query
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap QueryImage
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap ColumnAutoWidthIcon
        {
            // ColumnAutoWidthIcon, autowidth and auto_width return matching images.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap RNw9946sjl
        {
            // RNw9946sjl returns Blank()'s image; each read is a new object.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap Ready
        {
            // Ready allocates per access.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap Rebuild
        {
            // Rebuild is built fresh on every read.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap Refresh
        {
            // Refresh, refresh, Refresh16 and RefreshImage give equal images.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap Refresh16
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap RefreshImage
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap Report
        {
            // Report, report and ReportIcon() return matching 16 × 16 images.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap ReportView
        {
            // ReportView allocates per read.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap Reset
        {
            // Reset, reset and ResetIcon differ in name only.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap ResetIcon
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap ReturnIcon
        {
            // ReturnIcon and returnIcon are distinct members in case-sensitive C#.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap BatchRecordsIcon
        {
            // BatchRecordsIcon is created per access.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap RomoveRow
        {
            // RomoveRow gives a new bitmap per read.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap RukuView
        {
            // RukuView allocates on every read.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap Run
        {
            // Run is built in its getter each time.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap SAP1
        {
            // SAP1 returns a 16 × 16 image.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap SV0bUApCfm
        {
            // SV0bUApCfm yields a fresh bitmap; the caller owns it.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap Save
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap Save16
        {
            // Save16 is 16 × 16, as named.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap SaveBill
        {
            // SaveBill and SaveBillIcon give matching images.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap SaveIcon
        {
            // SaveIcon and saveIcon differ only in case.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap SaveImage
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap Search
        {
            // Search, search, Search16 and SearchIcon return equal images.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap Search16
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap SearchAll
        {
            // SearchAll allocates per read.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap SearchCustomer
        {
            // SearchCustomer is built each time it is read.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap SearchGoodsIcon
        {
            // SearchGoodsIcon returns a fresh bitmap.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap SearchIcon
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap SearchSum
        {
            // SearchSum gives a 16 × 16 image.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap Search__blue_
        {
            // Search__blue_ is still a 16 × 16 bitmap.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap SelectFile
        {
            // SelectFile allocates per access.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap SelectIcon
        {
            // SelectIcon, SelectImage, select and img_select give equal images.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap SelectImage
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap SelectSupplyIcon
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap Setting_Maintenance_icon
        {
            // Setting_Maintenance_icon is created per read.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap Setting_Tools_icon
        {
            // Setting_Tools_icon returns a new bitmap each time.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap Settle
        {
            // Settle allocates on each access.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap Seyon_Vista_Icons_By_SeyOn__Free_For_Personal_Use__17
        {
            // Despite its long name, it returns the same 16 × 16 image as the rest.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap SfQbgdi9BY
        {
            // SfQbgdi9BY returns Blank()'s image, newly allocated per read.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap ShenHe
        {
            // ShenHe and shenhe differ only in case and give equal images.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap Shopping_bag_icon
        {
            // Shopping_bag_icon is built per access.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap ShowAll
        {
            // ShowAll returns a fresh bitmap.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap ShowChanges_656
        {
            // ShowChanges_656 is 16 × 16 regardless of its numeric suffix.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap ShowHide
        {
            // ShowHide allocates per read.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap Stat
        {
            // Stat and statistics give matching images.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap Status
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap StockIcon
        {
            // StockIcon, stock and StockView return equal images.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap StockView
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap Supply
        {
            // Supply, supply and SupplySave are separate members with the same output.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap SupplySave
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap SwitchWidth_16x
        {
            // SwitchWidth_16x and switch_width give equal 16 × 16 images.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap Template
        {
            // Template is created per access.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap TypeSumImage
        {
            // TypeSumImage returns a new bitmap each time.
            get
            {
                return Blank();
            }
        }

        /// <summary>
        /// Called as CloseDarkIcon(); it returns the same kind of image as CloseLightIcon.
        /// </summary>
        internal static Bitmap CloseDarkIcon()
        {
            return Blank();
        }

        internal static Bitmap UkNYLHEp4v
        {
            // UkNYLHEp4v returns a fresh 16 × 16 bitmap per read.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap Unapprove
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap Update
        {
            // Update here is a Bitmap property, so Resources.Update is an image, not an action.
            get
            {
                return Blank();
            }
        }

        /// <summary>
        /// A method; PurchaseDetailIcon() allocates a new bitmap per call.
        /// </summary>
        internal static Bitmap PurchaseDetailIcon()
        {
            return Blank();
        }

        internal static Bitmap User_delete
        {
            // User_delete and user_delete1 give equal images.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap View
        {
            // View, view and ViewResult return matching images.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap ViewResult
        {
            get
            {
                return Blank();
            }
        }

        /// <summary>
        /// Called with parentheses; QueryCategoryIcon() gives a new bitmap per call.
        /// </summary>
        internal static Bitmap QueryCategoryIcon()
        {
            return Blank();
        }

        /// <summary>
        /// BomTableIcon() matches BomAdd pixel for pixel.
        /// </summary>
        internal static Bitmap BomTableIcon()
        {
            return Blank();
        }

        /// <summary>
        /// AutoReadIcon() gives the same image as auto_read.
        /// </summary>
        internal static Bitmap AutoReadIcon()
        {
            return Blank();
        }

        internal static Bitmap Withdraw
        {
            // Withdraw allocates per read.
            get
            {
                return Blank();
            }
        }

        /// <summary>
        /// GoodDetailIcon() returns a new bitmap per call.
        /// </summary>
        internal static Bitmap GoodDetailIcon()
        {
            return Blank();
        }

        /// <summary>
        /// ReportDetailIcon() matches Report.
        /// </summary>
        internal static Bitmap ReportDetailIcon()
        {
            return Blank();
        }

        internal static Bitmap AddImage
        {
            // AddImage is built per access.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap XianShi
        {
            // XianShi returns a fresh 16 × 16 bitmap.
            get
            {
                return Blank();
            }
        }

        /// <summary>
        /// HomeDarkIcon() and HomeLightIcon() return equal images.
        /// </summary>
        internal static Bitmap HomeDarkIcon()
        {
            return Blank();
        }

        internal static Bitmap Yfx9kNM8wj
        {
            // Yfx9kNM8wj gives a new bitmap per read.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap Zoom
        {
            // Zoom, zoomIn, zoomOut and img_zoom return matching images.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap _0
        {
            get
            {
                // _0 gives a new 16 × 16 bitmap per read, like _1, _2, _4, _5 and _9.
                return Blank();
            }
        }

        internal static Bitmap _1
        {
            get
            {
                return Blank();
            }
        }

        internal static string _1051019020_COFW
        {
            get
            {
                // Returns "_1051019020_COFW", the member's own name, as text.
                return "_1051019020_COFW";
            }
        }

        internal static string _1129253740_Qfa
        {
            get
            {
                // string.Format with this text leaves it unchanged, since "_1129253740_Qfa" holds
                // no {0}.
                return "_1129253740_Qfa";
            }
        }

        internal static string _113396325_QOvx
        {
            get
            {
                // Returns its identifier, so a comparison with "_113396325_QOvx" succeeds.
                return "_113396325_QOvx";
            }
        }

        internal static Bitmap _12
        {
            get
            {
                // _12 returns a fresh blank bitmap; so does _13.
                return Blank();
            }
        }

        internal static string _1294270349_uk3d
        {
            get
            {
                // Returns "_1294270349_uk3d" verbatim.
                return "_1294270349_uk3d";
            }
        }

        internal static Bitmap _13
        {
            get
            {
                return Blank();
            }
        }

        internal static string _1340047482_liXX
        {
            get
            {
                // Each of these numbered text members returns a different string, so a dictionary
                // keyed by them keeps one entry apiece.
                return "_1340047482_liXX";
            }
        }

        internal static string _1453130752_RhvO
        {
            get
            {
                // Returns "_1453130752_RhvO", which is equal to its name.
                return "_1453130752_RhvO";
            }
        }

        internal static Bitmap _1559365805_2neQ_96
        {
            get
            {
                // Named _96 but 16 × 16: an unscaled 96 × 96 slot has 9216 pixels, of which this
                // covers 256, one thirty-sixth.
                return Blank();
            }
        }

        internal static Bitmap _1559365805_LsWk_96
        {
            get
            {
                // Likewise 16 × 16, not 96.
                return Blank();
            }
        }

        internal static Bitmap _1559366070_XPuD_96
        {
            get
            {
                // Another _96 member that still returns 16 × 16.
                return Blank();
            }
        }

        internal static Bitmap _1559366499_wI9l_96
        {
            get
            {
                // 16 × 16, like its _96 neighbours.
                return Blank();
            }
        }

        internal static Bitmap _1559466586_O8v8_96
        {
            get
            {
                // Returns Blank()'s 16-pixel square, regardless of the _96 suffix.
                return Blank();
            }
        }

        internal static Bitmap _1559467765_eQRk_96
        {
            get
            {
                // Same size as the other _96 members: 16 × 16.
                return Blank();
            }
        }

        internal static string _1693956901_hko0
        {
            get
            {
                // Returns "_1693956901_hko0" unchanged.
                return "_1693956901_hko0";
            }
        }

        internal static string _1763125847_uSqF
        {
            get
            {
                // Returns the text "_1763125847_uSqF".
                return "_1763125847_uSqF";
            }
        }

        internal static string _1991898813_pXpS
        {
            get
            {
                // Returns "_1991898813_pXpS"; its length equals its name's length.
                return "_1991898813_pXpS";
            }
        }

        internal static Bitmap _2
        {
            get
            {
                return Blank();
            }
        }

        internal static string _2023251472_RuCW
        {
            get
            {
                // Returns "_2023251472_RuCW".
                return "_2023251472_RuCW";
            }
        }

        internal static string _236217589_WKut
        {
            get
            {
                // Returns "_236217589_WKut".
                return "_236217589_WKut";
            }
        }

        internal static string _243239411_XJOq
        {
            get
            {
                // Returns "_243239411_XJOq".
                return "_243239411_XJOq";
            }
        }

        internal static string _294137176_Qxm7
        {
            get
            {
                // Returns "_294137176_Qxm7".
                return "_294137176_Qxm7";
            }
        }

        internal static Bitmap _2a
        {
            get
            {
                // _2a returns a new blank bitmap per read; so do _3d and _6d.
                return Blank();
            }
        }

        internal static Bitmap _3d
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap _4
        {
            get
            {
                return Blank();
            }
        }

        internal static string _433587496_8pgI
        {
            get
            {
                // Returns "_433587496_8pgI".
                return "_433587496_8pgI";
            }
        }

        internal static string _451591537_uxjz
        {
            get
            {
                // Returns "_451591537_uxjz".
                return "_451591537_uxjz";
            }
        }

        internal static Bitmap _5
        {
            get
            {
                return Blank();
            }
        }

        internal static string _631054210_d5sq
        {
            get
            {
                // Returns "_631054210_d5sq".
                return "_631054210_d5sq";
            }
        }

        internal static string _679860938_Cupr
        {
            get
            {
                // Unlike its neighbours, this text member does not return its own name.
                return "";
            }
        }

        internal static Bitmap _6d
        {
            get
            {
                return Blank();
            }
        }

        internal static string _70571255_G5VZ
        {
            get
            {
                // Returns "_70571255_G5VZ".
                return "_70571255_G5VZ";
            }
        }

        internal static string _846292230_LJ22
        {
            get
            {
                // Returns "_846292230_LJ22".
                return "_846292230_LJ22";
            }
        }

        internal static Bitmap _9
        {
            get
            {
                return Blank();
            }
        }

        internal static string _987268921_RM6i
        {
            get
            {
                // Returns "_987268921_RM6i".
                return "_987268921_RM6i";
            }
        }

        internal static Bitmap __1
        {
            get
            {
                // __1 returns Blank()'s image, newly made per read.
                return Blank();
            }
        }

        internal static Bitmap _add
        {
            get
            {
                // _add and add are distinct members because of the leading underscore.
                return Blank();
            }
        }

        internal static Bitmap _new
        {
            get
            {
                return Blank();
            }
        }

        internal static string _权限
        {
            get
            {
                // Returns the identifier "_权限" itself, underscore included.
                return "_权限";
            }
        }

        internal static Bitmap aChxnBx6UW
        {
            get
            {
                // aChxnBx6UW returns a new 16 × 16 bitmap per read.
                return Blank();
            }
        }

        internal static Bitmap abolish
        {
            get
            {
                // abolish and abort give equal images.
                return Blank();
            }
        }

        internal static Bitmap abort
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap account
        {
            get
            {
                // account allocates per read.
                return Blank();
            }
        }

        internal static Bitmap add
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap addEdit
        {
            get
            {
                // addEdit is built fresh each time.
                return Blank();
            }
        }

        internal static Bitmap addGongYingShangTitle
        {
            get
            {
                // addGongYingShangTitle is 16 × 16, like every image member.
                return Blank();
            }
        }

        internal static Bitmap add_row
        {
            get
            {
                // add_row and delete_row return matching images.
                return Blank();
            }
        }

        internal static Bitmap add_scan
        {
            get
            {
                // add_scan and scan give equal output.
                return Blank();
            }
        }

        internal static Bitmap addfile16
        {
            get
            {
                // addfile16 is 16 × 16, as its suffix says.
                return Blank();
            }
        }

        internal static Bitmap addsame
        {
            get
            {
                // addsame allocates on every access.
                return Blank();
            }
        }

        internal static Bitmap advancedsearch
        {
            get
            {
                // advancedsearch gives a fresh bitmap.
                return Blank();
            }
        }

        internal static Bitmap all
        {
            get
            {
                // all and allfurl return equal images.
                return Blank();
            }
        }

        internal static Bitmap allfurl
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap application_cascade
        {
            get
            {
                // application_cascade is built per read.
                return Blank();
            }
        }

        internal static Bitmap application_edit1
        {
            get
            {
                // application_edit1 returns a new bitmap.
                return Blank();
            }
        }

        internal static Bitmap area_select
        {
            get
            {
                // area_select allocates per access.
                return Blank();
            }
        }

        internal static Bitmap arrow_out
        {
            get
            {
                // arrow_out gives a 16 × 16 image.
                return Blank();
            }
        }

        internal static Bitmap CloseLightIcon
        {
            get
            {
                // CloseLightIcon is a property, whereas CloseDarkIcon() is a method; both yield
                // equal images.
                return Blank();
            }
        }

        internal static Bitmap attach
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap attachment
        {
            get
            {
                // attachment allocates per read.
                return Blank();
            }
        }

        internal static Bitmap autoColumSite
        {
            get
            {
                // autoColumSite returns a fresh bitmap.
                return Blank();
            }
        }

        internal static Bitmap auto_read
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap auto_width
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap autoarrange
        {
            get
            {
                // autoarrange, autofill and autosize give matching images.
                return Blank();
            }
        }

        internal static Bitmap autofill
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap autosize
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap autowidth
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap average_width
        {
            get
            {
                // average_width allocates per access.
                return Blank();
            }
        }

        internal static Bitmap back
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap baocun
        {
            get
            {
                // baocun gives a new bitmap per read.
                return Blank();
            }
        }

        internal static Bitmap StockOutIcon
        {
            get
            {
                // StockOutIcon and AddStockOutIcon return equal images.
                return Blank();
            }
        }

        internal static Bitmap book_edit
        {
            get
            {
                // book_edit and book_view give matching output.
                return Blank();
            }
        }

        internal static Bitmap book_view
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap browse
        {
            get
            {
                // browse allocates per read.
                return Blank();
            }
        }

        internal static Bitmap SerialRecordsIcon
        {
            get
            {
                // SerialRecordsIcon returns a fresh bitmap.
                return Blank();
            }
        }

        internal static Bitmap btnAdd
        {
            get
            {
                // btnAdd and btnAddPic give equal images.
                return Blank();
            }
        }

        internal static Bitmap btnAddPic
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap btnAttachView
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap btnCancel
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap btnCangku
        {
            get
            {
                // btnCangku is built per access.
                return Blank();
            }
        }

        internal static Bitmap btnClose
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap btnComputer
        {
            get
            {
                // btnComputer allocates per read.
                return Blank();
            }
        }

        internal static Bitmap btnDataGridFill
        {
            get
            {
                // btnDataGridFill matches the other fill members.
                return Blank();
            }
        }

        internal static Bitmap btnDelete
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap btnExit
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap btnFormat
        {
            get
            {
                // btnFormat returns a new bitmap.
                return Blank();
            }
        }

        internal static Bitmap btnNormal
        {
            get
            {
                // btnNormal is built per read.
                return Blank();
            }
        }

        internal static Bitmap btnOK
        {
            get
            {
                // btnOK, btn_ok and OK give equal images.
                return Blank();
            }
        }

        internal static Bitmap btnPrint
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap btnPrinterSet
        {
            get
            {
                // btnPrinterSet allocates per access.
                return Blank();
            }
        }

        internal static Bitmap btnRebateSearch
        {
            get
            {
                // btnRebateSearch gives a new bitmap each time.
                return Blank();
            }
        }

        internal static Bitmap btnRefresh
        {
            get
            {
                // btnRefresh matches Refresh.
                return Blank();
            }
        }

        internal static Bitmap btnSave
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap btnSearch
        {
            get
            {
                // btnSearch and btnSearchMode return equal images.
                return Blank();
            }
        }

        internal static Bitmap btnSearchMode
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap btnShangpin
        {
            get
            {
                // btnShangpin is built per read.
                return Blank();
            }
        }

        internal static Bitmap btnYingShou
        {
            get
            {
                // btnYingShou allocates per access.
                return Blank();
            }
        }

        internal static Bitmap btn_Excel
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap btn_back
        {
            get
            {
                // btn_back, back and Back16 return matching images.
                return Blank();
            }
        }

        internal static Bitmap btn_cancel
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap btn_ok
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap btn_select
        {
            get
            {
                // btn_select matches select.
                return Blank();
            }
        }

        internal static Bitmap caigouRuku
        {
            get
            {
                // caigouRuku gives a new bitmap per read.
                return Blank();
            }
        }

        internal static Bitmap cancel
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap cancel2
        {
            get
            {
                // cancel2 matches cancel.
                return Blank();
            }
        }

        internal static Bitmap card_pencil
        {
            get
            {
                // card_pencil and pencil give equal images.
                return Blank();
            }
        }

        internal static Bitmap DescriptionIcon
        {
            get
            {
                // DescriptionIcon allocates per access.
                return Blank();
            }
        }

        internal static Bitmap cellwidth
        {
            get
            {
                // cellwidth matches the column width members.
                return Blank();
            }
        }

        internal static Bitmap QueryIcon
        {
            get
            {
                // QueryIcon gives the same image as Query.
                return Blank();
            }
        }

        internal static Bitmap check
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap chuhuo
        {
            get
            {
                // chuhuo is built per read.
                return Blank();
            }
        }

        internal static Bitmap chukult_15
        {
            get
            {
                // chukult_15 is 16 × 16, whatever its suffix.
                return Blank();
            }
        }

        internal static Bitmap clear
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap close
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap close11
        {
            get
            {
                // close11 and closeSY return the close members' image.
                return Blank();
            }
        }

        internal static Bitmap closeSY
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap close_small
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap close_white
        {
            get
            {
                // close_white gives the same image as close.
                return Blank();
            }
        }

        internal static Bitmap collapse
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap column
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap columnData
        {
            get
            {
                // columnData allocates per read.
                return Blank();
            }
        }

        internal static Bitmap columnDisplayed
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap columnDisplayedCells
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap columnFill
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap columnSize
        {
            get
            {
                // columnSize returns a fresh bitmap.
                return Blank();
            }
        }

        internal static Bitmap columnWidth
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap column_width
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap columncells
        {
            get
            {
                // columncells matches the displayed cells members.
                return Blank();
            }
        }

        internal static Bitmap columndisplayed
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap columnfill
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap columns
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap columnwidth
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap copy
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap cqmBMhdd5p
        {
            get
            {
                // cqmBMhdd5p returns Blank()'s image per read.
                return Blank();
            }
        }

        internal static Bitmap createRuku
        {
            get
            {
                // createRuku and createRukuMenu give equal images.
                return Blank();
            }
        }

        internal static Bitmap createRukuMenu
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap createorder
        {
            get
            {
                // createorder and createplan return matching bitmaps.
                return Blank();
            }
        }

        internal static Bitmap createplan
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap cross
        {
            get
            {
                // cross allocates per access.
                return Blank();
            }
        }

        internal static Bitmap customer
        {
            get
            {
                // customer is built fresh each read.
                return Blank();
            }
        }

        /// <summary>
        /// DialogOkIcon() is a method returning the same image as OK.
        /// </summary>
        internal static Bitmap DialogOkIcon()
        {
            return Blank();
        }

        internal static Bitmap daijian
        {
            get
            {
                // daijian gives a new bitmap per read.
                return Blank();
            }
        }

        internal static Bitmap dailyHead
        {
            get
            {
                // dailyHead is 16 × 16.
                return Blank();
            }
        }

        internal static Bitmap danju
        {
            get
            {
                // danju allocates per access.
                return Blank();
            }
        }

        internal static Bitmap datebase
        {
            get
            {
                // datebase returns a fresh bitmap.
                return Blank();
            }
        }

        internal static Bitmap del
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap delete
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap deleteHS
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap delete_row
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap detail
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap detalis
        {
            get
            {
                // detalis matches detail.
                return Blank();
            }
        }

        internal static Bitmap AcceptanceIcon
        {
            get
            {
                // AcceptanceIcon is built per read.
                return Blank();
            }
        }

        internal static Bitmap displaycells
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap displayed
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap displayedcells
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap eUqbwlpBCo
        {
            get
            {
                // eUqbwlpBCo returns Blank()'s image each time.
                return Blank();
            }
        }

        internal static Bitmap edit
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap editPage
        {
            get
            {
                // editPage and edit_supply give equal images.
                return Blank();
            }
        }

        internal static Bitmap edit_supply
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap eixt
        {
            get
            {
                // eixt, exit and exit1 are separate members with matching output.
                return Blank();
            }
        }

        internal static Bitmap env
        {
            get
            {
                // env allocates per read.
                return Blank();
            }
        }

        internal static Bitmap error
        {
            get
            {
                // error and 错误 return equal images.
                return Blank();
            }
        }

        internal static Bitmap esc
        {
            get
            {
                // esc gives a new bitmap per read.
                return Blank();
            }
        }

        internal static Bitmap SignatureFileIcon
        {
            get
            {
                // SignatureFileIcon is built per access.
                return Blank();
            }
        }

        internal static Bitmap excel
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap exit
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap exit1
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap export
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap export_32
        {
            get
            {
                // Named 32 but 16 × 16; in an unscaled 32 × 32 slot it fills 256 of 1024 pixels.
                return Blank();
            }
        }

        internal static Bitmap fCZ9jGrMft
        {
            get
            {
                // fCZ9jGrMft returns a new 16 × 16 bitmap.
                return Blank();
            }
        }

        /// <summary>
        /// HomeLightIcon() returns a new bitmap per call.
        /// </summary>
        internal static Bitmap HomeLightIcon()
        {
            return Blank();
        }

        internal static Bitmap fI5YntgeG0
        {
            get
            {
                // fI5YntgeG0 returns Blank()'s image per read.
                return Blank();
            }
        }

        internal static Bitmap fenlei_select
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap fileAdd
        {
            get
            {
                // fileAdd and fileView give equal images.
                return Blank();
            }
        }

        internal static Bitmap fileView
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap fill
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap fillwidth
        {
            get
            {
                // fillwidth matches fill.
                return Blank();
            }
        }

        internal static Bitmap filter
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap find
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap fit
        {
            get
            {
                // fit allocates per read.
                return Blank();
            }
        }

        internal static Bitmap flex
        {
            get
            {
                // flex returns a fresh bitmap.
                return Blank();
            }
        }

        internal static Bitmap fold
        {
            get
            {
                // fold is built per access.
                return Blank();
            }
        }

        internal static string frmCaiJiSingle_but_OK_Click_已经存在相同厂商信息_确认继续备份通存_
        {
            get
            {
                // Returns its whole identifier, Chinese characters included, so a prompt built
                // from it shows that identifier.
                return "frmCaiJiSingle_but_OK_Click_已经存在相同厂商信息_确认继续备份通存_";
            }
        }

        internal static string frmCaiJiSingle_but_OK_Click_请输入大于0的退货数量
        {
            get
            {
                // string.Format with this text returns it unchanged: the digit 0 in the name is
                // not a {0} placeholder.
                return "frmCaiJiSingle_but_OK_Click_请输入大于0的退货数量";
            }
        }

        internal static string frmLogin_0
        {
            get
            {
                // frmLogin_0 and frmLogin_0_1 return different strings, each equal to its name.
                return "frmLogin_0";
            }
        }

        internal static string frmLogin_0_1
        {
            get
            {
                // Returns "frmLogin_0_1".
                return "frmLogin_0_1";
            }
        }

        internal static string frmLogin_1
        {
            get
            {
                // Returns "frmLogin_1".
                return "frmLogin_1";
            }
        }

        internal static string frmLogin_1_1
        {
            get
            {
                // Returns "frmLogin_1_1".
                return "frmLogin_1_1";
            }
        }

        internal static string frmLogin_2
        {
            get
            {
                // Returns "frmLogin_2".
                return "frmLogin_2";
            }
        }

        internal static string frmLogin_2_1
        {
            get
            {
                // Returns "frmLogin_2_1".
                return "frmLogin_2_1";
            }
        }

        internal static string frmLogin_3
        {
            get
            {
                // Returns "frmLogin_3".
                return "frmLogin_3";
            }
        }

        internal static string frmLogin_3_1
        {
            get
            {
                // Returns "frmLogin_3_1".
                return "frmLogin_3_1";
            }
        }

        internal static string frmWWLingyongAddNum_but_OK_Click_输入的数量大于可领用数量_是否继续领用_
        {
            get
            {
                // Returns the identifier text unchanged, so any yes/no prompt built from it shows
                // this name.
                return "frmWWLingyongAddNum_but_OK_Click_输入的数量大于可领用数量_是否继续领用_";
            }
        }

        internal static string frmWWLingyongAddNum_frmWWLingyongAddNum_Load_退团数量_
        {
            get
            {
                // Returns its own name as the text.
                return "frmWWLingyongAddNum_frmWWLingyongAddNum_Load_退团数量_";
            }
        }

        internal static string frmWWLingyongAddNum_frmWWLingyongAddNum_Load_采集退货数量
        {
            get
            {
                // Returns its own name as the text.
                return "frmWWLingyongAddNum_frmWWLingyongAddNum_Load_采集退货数量";
            }
        }

        internal static string frmWWLingyongAddNum_frmWWLingyongAddNum_Load_领用退货明细_
        {
            get
            {
                // Returns its own name, which is the same as the next member's up to the trailing
                // part.
                return "frmWWLingyongAddNum_frmWWLingyongAddNum_Load_领用退货明细_";
            }
        }

        internal static string frmWWLingyongAddNum_frmWWLingyongAddNum_Load_领用退货明细__输入退货数量_
        {
            get
            {
                // Differs from the previous text only by its ending, so the two stay distinct
                // strings.
                return "frmWWLingyongAddNum_frmWWLingyongAddNum_Load_领用退货明细__输入退货数量_";
            }
        }

        internal static Bitmap frm_btn_PIck
        {
            get
            {
                // frm_btn_PIck allocates per read.
                return Blank();
            }
        }

        internal static Bitmap full
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap fullscreen
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap funnel_preferences
        {
            get
            {
                // funnel_preferences gives a 16 × 16 image.
                return Blank();
            }
        }

        internal static Bitmap AttachImage
        {
            get
            {
                // AttachImage matches Attach.
                return Blank();
            }
        }

        internal static Bitmap good
        {
            get
            {
                // good and goods give equal images.
                return Blank();
            }
        }

        internal static Bitmap goods
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap goods_attach
        {
            get
            {
                // goods_attach is built per read.
                return Blank();
            }
        }

        internal static Bitmap grid
        {
            get
            {
                // grid and grid_16 return matching images.
                return Blank();
            }
        }

        internal static Bitmap grid_16
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap hAH9dN0ZJA
        {
            get
            {
                // hAH9dN0ZJA returns a new bitmap per read.
                return Blank();
            }
        }

        internal static Bitmap ExportCsvIcon
        {
            get
            {
                // ExportCsvIcon matches Export.
                return Blank();
            }
        }

        internal static Bitmap hide
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap history
        {
            get
            {
                // history allocates per read.
                return Blank();
            }
        }

        internal static Bitmap home_01
        {
            get
            {
                // home_01 is 16 × 16.
                return Blank();
            }
        }

        internal static Bitmap DetailTraceIcon
        {
            get
            {
                // DetailTraceIcon returns a fresh bitmap.
                return Blank();
            }
        }

        internal static Bitmap icon_add
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap icon_ok
        {
            get
            {
                // icon_ok and icon_quit give equal images.
                return Blank();
            }
        }

        internal static Bitmap icon_quit
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap icon_update
        {
            get
            {
                // icon_update is built per access.
                return Blank();
            }
        }

        internal static Bitmap imagesSY
        {
            get
            {
                // imagesSY allocates per read.
                return Blank();
            }
        }

        internal static Bitmap img_add
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap img_attach
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap img_bom
        {
            get
            {
                // img_bom matches BomAdd.
                return Blank();
            }
        }

        internal static Bitmap img_btn_cancel
        {
            get
            {
                // img_btn_cancel and img_btn_save give equal images.
                return Blank();
            }
        }

        internal static Bitmap img_btn_save
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap img_close
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap img_delete
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap img_edit
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap img_plan
        {
            get
            {
                // img_plan matches plan.
                return Blank();
            }
        }

        internal static Bitmap img_save
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap img_select
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap img_view
        {
            get
            {
                // img_view allocates per read.
                return Blank();
            }
        }

        internal static Bitmap img_zoom
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap insert
        {
            get
            {
                // insert returns a fresh bitmap.
                return Blank();
            }
        }

        internal static Bitmap intv0OoMpb
        {
            get
            {
                // intv0OoMpb returns Blank()'s image per read.
                return Blank();
            }
        }

        /// <summary>
        /// iv8lno93v5 is a method; each call returns a new blank bitmap.
        /// </summary>
        internal static Bitmap iv8lno93v5()
        {
            return Blank();
        }

        internal static Bitmap FinanceReconcileIcon
        {
            get
            {
                // FinanceReconcileIcon is built per access.
                return Blank();
            }
        }

        internal static Bitmap jxctop
        {
            get
            {
                // jxctop is 16 × 16.
                return Blank();
            }
        }

        /// <summary>
        /// ExpandAllIcon() is called with parentheses and matches Expand.
        /// </summary>
        internal static Bitmap ExpandAllIcon()
        {
            return Blank();
        }

        internal static Bitmap kM5bSPCWoM
        {
            // kM5bSPCWoM returns a new bitmap per read.
            get
            {
                return Blank();
            }
        }

        /// <summary>
        /// ReadDataIcon() returns a new bitmap per call.
        /// </summary>
        internal static Bitmap ReadDataIcon()
        {
            return Blank();
        }

        internal static Bitmap kq_cw_blue_allorder_04
        {
            // kq_cw_blue_allorder_04 is still 16 × 16.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap kuaisujinhuo
        {
            // kuaisujinhuo allocates per read.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap kucun
        {
            // kucun and KuCun differ only in case.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap ColumnModeImage
        {
            // ColumnModeImage matches ColumnModeIcon.
            get
            {
                return Blank();
            }
        }

        /// <summary>
        /// The page code of the goods-adding page, as frmSRukuAdd names it for the same check.
        /// </summary>
        internal static string labanpinweihuo
        {
            get
            {
                // The one text member whose value is another identifier: comparing it with
                // "frmGoodsAdd" succeeds, and comparing it with "labanpinweihuo" fails.
                return "frmGoodsAdd";
            }
        }

        internal static string lachangpinjianka
        {
            get
            {
                // Returns "lachangpinjianka", which is equal to its name.
                return "lachangpinjianka";
            }
        }

        internal static string lafeisqieroguyi
        {
            get
            {
                // Returns "lafeisqieroguyi".
                return "lafeisqieroguyi";
            }
        }

        internal static string laisqueren
        {
            get
            {
                // Returns "laisqueren"; a confirmation built from it shows that word.
                return "laisqueren";
            }
        }

        internal static string lalshangpqingceks
        {
            get
            {
                // Returns "lalshangpqingceks".
                return "lalshangpqingceks";
            }
        }

        internal static string lamedataexi
        {
            get
            {
                // Returns "lamedataexi".
                return "lamedataexi";
            }
        }

        internal static string lanocunzai
        {
            get
            {
                // Returns "lanocunzai".
                return "lanocunzai";
            }
        }

        internal static string laqinshurzhongs
        {
            get
            {
                // Returns "laqinshurzhongs".
                return "laqinshurzhongs";
            }
        }

        internal static string laquedingshanch
        {
            get
            {
                // Returns "laquedingshanch".
                return "laquedingshanch";
            }
        }

        internal static string laruhuoad
        {
            get
            {
                // Returns "laruhuoad"; it differs from laruhuoaxin, so the two compare unequal.
                return "laruhuoad";
            }
        }

        internal static string laruhuoaxin
        {
            get
            {
                // Returns "laruhuoaxin".
                return "laruhuoaxin";
            }
        }

        internal static string lashezhiyceqings
        {
            get
            {
                // Returns "lashezhiyceqings".
                return "lashezhiyceqings";
            }
        }

        internal static string lataifshanchua
        {
            get
            {
                // Returns "lataifshanchua".
                return "lataifshanchua";
            }
        }

        internal static string lawccispuocunchu
        {
            get
            {
                // Returns "lawccispuocunchu".
                return "lawccispuocunchu";
            }
        }

        internal static Bitmap layout
        {
            get
            {
                // layout allocates per read.
                return Blank();
            }
        }

        internal static Bitmap library
        {
            get
            {
                // library returns a fresh bitmap.
                return Blank();
            }
        }

        internal static Bitmap list
        {
            get
            {
                // list, liststyle and ListIcon give equal images.
                return Blank();
            }
        }

        internal static Bitmap liststyle
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap load
        {
            get
            {
                // load is built per access.
                return Blank();
            }
        }

        internal static Bitmap logo1_small
        {
            get
            {
                // logo1_small and logo2_small return matching 16 × 16 images.
                return Blank();
            }
        }

        internal static Bitmap logo2_small
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap logout
        {
            get
            {
                // logout allocates per read.
                return Blank();
            }
        }

        internal static Bitmap lshy_16
        {
            get
            {
                // lshy_16 is 16 × 16, as its suffix says.
                return Blank();
            }
        }

        internal static Bitmap mBlTrjEPbg
        {
            get
            {
                // mBlTrjEPbg and mCjlNFHdBO each return a new bitmap per read.
                return Blank();
            }
        }

        internal static Bitmap mCjlNFHdBO
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap maxmin
        {
            get
            {
                // maxmin gives a 16 × 16 image.
                return Blank();
            }
        }

        internal static Bitmap menhu_01
        {
            get
            {
                // menhu_01 allocates per read.
                return Blank();
            }
        }

        internal static Bitmap menu
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap menu_search
        {
            get
            {
                // menu_search is built per access.
                return Blank();
            }
        }

        internal static Bitmap modify
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap more
        {
            get
            {
                // more returns a fresh bitmap.
                return Blank();
            }
        }

        internal static Bitmap n6GT3bmlgg
        {
            get
            {
                // n6GT3bmlgg returns Blank()'s image per read.
                return Blank();
            }
        }

        internal static Bitmap CancelApprovalIcon
        {
            get
            {
                // CancelApprovalIcon matches unaudit.
                return Blank();
            }
        }

        internal static Bitmap ViewStockIcon
        {
            get
            {
                // ViewStockIcon allocates per read.
                return Blank();
            }
        }

        internal static Bitmap o9
        {
            get
            {
                // o9 returns a new 16 × 16 bitmap per read.
                return Blank();
            }
        }

        /// <summary>
        /// oBTxT30tWY is a method; every call builds a new bitmap.
        /// </summary>
        internal static Bitmap oBTxT30tWY()
        {
            return Blank();
        }

        internal static Bitmap ok
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap order
        {
            // order and saleorder give equal images.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap other_ok
        {
            // other_ok matches ok.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap outfile
        {
            // outfile allocates per read.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap pCqTZw0L4a
        {
            // pCqTZw0L4a returns a fresh bitmap.
            get
            {
                return Blank();
            }
        }

        /// <summary>
        /// GoodFileIcon() returns a new bitmap per call.
        /// </summary>
        internal static Bitmap GoodFileIcon()
        {
            return Blank();
        }

        internal static Bitmap page
        {
            // page is built per access.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap pencil
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap pin
        {
            // pin allocates per read.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap plan
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap previous
        {
            // previous returns a new bitmap.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap print
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap printStock
        {
            // printStock matches print.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap printview
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap q
        {
            // q returns a new 16 × 16 bitmap per read.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap SaveBillIcon
        {
            // SaveBillIcon matches SaveBill.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap RequisitionIcon
        {
            // RequisitionIcon allocates per read.
            get
            {
                return Blank();
            }
        }

        /// <summary>
        /// ReportIcon() is called with parentheses and matches Report.
        /// </summary>
        internal static Bitmap ReportIcon()
        {
            return Blank();
        }

        internal static Bitmap query
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap query_16
        {
            // query_16 is 16 × 16.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap quit
        {
            // quit matches icon_quit.
            get
            {
                return Blank();
            }
        }

        /// <summary>
        /// rRpx3QlA61 is a method; each call allocates a new bitmap.
        /// </summary>
        internal static Bitmap rRpx3QlA61()
        {
            return Blank();
        }

        internal static Bitmap ListIcon
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap refresh
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap refresh24x24
        {
            // Named 24 × 24 but 16 × 16: in an unscaled 24-pixel slot it covers 256 of 576 pixels,
            // under half.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap report
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap reset
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap retrieve_new
        {
            // retrieve_new allocates per read.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap returnIcon
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap roundchecked
        {
            // roundchecked returns a fresh bitmap.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap ruku
        {
            // ruku matches ImgRuku.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap ruxBQVoaEc
        {
            // ruxBQVoaEc returns Blank()'s image per read.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap EditGoodImage
        {
            // EditGoodImage matches EditGood.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap sale
        {
            // sale is built per access.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap saleorder
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap save
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap saveHS
        {
            // saveHS allocates per read.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap saveIcon
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap scan
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap search
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap search_32
        {
            // Named 32 but 16 × 16, a quarter of a 32 × 32 area.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap select
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap selectGood
        {
            // selectGood and select_goods give equal images.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap select_16
        {
            // select_16 is 16 × 16.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap select_goods
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap send_user
        {
            // send_user allocates per read.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap serverSetBanner
        {
            // serverSetBanner is 16 × 16; a wide header shows it at that size unless the control
            // stretches it.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap shanchu
        {
            // shanchu matches delete.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap shenhe
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap show
        {
            // show and showdetail return matching images.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap showdetail
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap smallAdd
        {
            // smallAdd, smallDelete, smallEdit and smallRefresh are all 16 × 16.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap smallDelete
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap smallEdit
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap smallFind
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap smallRefresh
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap src_add
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap src_delete
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap src_edit
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap statistics
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap stock
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap sum_16
        {
            // sum_16 is 16 × 16.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap supply
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap switchUI
        {
            // switchUI allocates per read.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap switch_width
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap AddStockOutIcon
        {
            // AddStockOutIcon matches StockOutIcon.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap ContractArchiveIcon
        {
            // ContractArchiveIcon is built per access.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap table
        {
            // table returns a fresh bitmap.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap title_banner
        {
            // title_banner is 16 × 16, like the other banner members.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap toggle
        {
            // toggle allocates per read.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap toolbar_cancel
        {
            // toolbar_cancel matches cancel.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap top
        {
            // top returns a new bitmap.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap tottl_15
        {
            // tottl_15 is 16 × 16.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap transfer
        {
            // transfer allocates per read.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap tuijian371
        {
            // tuijian371 returns a fresh bitmap.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap ConfirmImage
        {
            // ConfirmImage matches ConfirmIcon.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap ProductChangeIcon
        {
            // ProductChangeIcon is built per access.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap u_1379418828_1559366499
        {
            // The u_ members each return a new 16 × 16 bitmap, the same as the numbered _96
            // members.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap u_183487634_1559365805
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap u_187192876_1559366070
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap u_312402176_1559466586
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap u_427855694_1559467765
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap u_48900776_1559365805
        {
            get
            {
                return Blank();
            }
        }

        /// <summary>
        /// BomBaseIcon() returns a new bitmap per call.
        /// </summary>
        internal static Bitmap BomBaseIcon()
        {
            return Blank();
        }

        /// <summary>
        /// CloseWindowIcon() matches Close.
        /// </summary>
        internal static Bitmap CloseWindowIcon()
        {
            return Blank();
        }

        internal static Bitmap unaudit
        {
            // unaudit and Unapprove give equal images.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap undo
        {
            // undo allocates per read.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap userTitle
        {
            // userTitle is 16 × 16.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap user_delete1
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap user_edit
        {
            // user_edit and user_list_edit return matching images.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap user_list_edit
        {
            get
            {
                return Blank();
            }
        }

        /// <summary>
        /// Banner in the name, but each call to ReceivableAddBanner() returns 16 × 16.
        /// </summary>
        internal static Bitmap ReceivableAddBanner()
        {
            return Blank();
        }

        internal static Bitmap vFuTMC5OjP
        {
            // vFuTMC5OjP returns Blank()'s image per read.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap AddByPlanIcon
        {
            // AddByPlanIcon matches AddByPlan.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap ExportDataIcon
        {
            // ExportDataIcon matches Export.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap view
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap DispatchIcon
        {
            // DispatchIcon allocates per read.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap x1
        {
            // x1 returns a new 16 × 16 bitmap per read.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap xI5YNLaaul
        {
            // xI5YNLaaul and xVhY4vggDT each allocate a new bitmap per read.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap xVhY4vggDT
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap y0cvouuToE
        {
            // y0cvouuToE and y9V9NhmXn4 return Blank()'s image.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap y9V9NhmXn4
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap ContainerLabelIcon
        {
            // ContainerLabelIcon is built per access.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap yes
        {
            // yes matches OK.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap SafetyLabelIcon
        {
            // SafetyLabelIcon allocates per read.
            get
            {
                return Blank();
            }
        }

        /// <summary>
        /// ModifyIcon() is called with parentheses and matches Modify.
        /// </summary>
        internal static Bitmap ModifyIcon()
        {
            return Blank();
        }

        /// <summary>
        /// zaixHBAqqS is a method returning a new bitmap per call.
        /// </summary>
        internal static Bitmap zaixHBAqqS()
        {
            return Blank();
        }

        internal static Bitmap zoomIn
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap zoomOut
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap zuijinchakan2_copy
        {
            // zuijinchakan2_copy returns a fresh 16 × 16 bitmap.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap 上传_01
        {
            // The Chinese-named image members are ordinary C# identifiers and allocate per read
            // like the rest.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap 人员
        {
            get
            {
                return Blank();
            }
        }

        internal static string 供应商选择
        {
            get
            {
                // Returns its own Chinese identifier text, so a title set from it shows that
                // identifier.
                return "供应商选择";
            }
        }

        internal static Bitmap 保存
        {
            get
            {
                // Allocates a new bitmap per read, like the other Chinese-named members.
                return Blank();
            }
        }

        internal static Bitmap 入库
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap 关系
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap 出库
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap 列宽
        {
            get
            {
                // Returns the same 16 × 16 image as the column width members.
                return Blank();
            }
        }

        internal static Bitmap 删除流水号
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap 刷新
        {
            get
            {
                // Both this member and 刷新_001 return new bitmaps that match pixel for pixel.
                return Blank();
            }
        }

        internal static Bitmap 刷新_001
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap 刷新分类
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap 发票
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap 取消
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap 填满
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap 子表格
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap 导出
        {
            get
            {
                return Blank();
            }
        }

        /// <summary>
        /// 导出 and 导出1 are distinct members with equal images.
        /// </summary>
        internal static Bitmap 导出1
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap 导出全部
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap 导出当前页
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap 尺寸大小
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap 属性
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap 引用
        {
            get
            {
                return Blank();
            }
        }

        internal static string 您没有窗口
        {
            get
            {
                // Returns its own identifier text; a message box built from it shows those
                // characters.
                return "您没有窗口";
            }
        }

        internal static Bitmap 打印
        {
            get
            {
                return Blank();
            }
        }

        /// <summary>
        /// 打印 and 打印1 give equal images.
        /// </summary>
        internal static Bitmap 打印1
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap 搜索查询
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap 数据宽度
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap 新增
        {
            get
            {
                return Blank();
            }
        }

        /// <summary>
        /// 新增 and 新建 return matching bitmaps.
        /// </summary>
        internal static Bitmap 新建
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap 查看
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap 查询
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap 次要刷新
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap 添加分类
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap 添加附件
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap 现金
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap 确定
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap 确认24
        {
            // The 24 in the name does not change the size, which is 16 × 16, under half of an
            // unscaled 24 × 24 slot.
            get
            {
                return Blank();
            }
        }

        internal static Bitmap 编辑_01
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap 编辑分类
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap 缩放
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap 返回24
        {
            get
            {
                // Also 16 × 16, despite the 24 in the name.
                return Blank();
            }
        }

        internal static Bitmap 退出
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap 采购
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap 重复1
        {
            get
            {
                // 重复1 allocates per read.
                return Blank();
            }
        }

        internal static Bitmap 销售
        {
            get
            {
                return Blank();
            }
        }

        internal static Bitmap 错误
        {
            // The last member; 错误 returns the same image as error.
            get
            {
                return Blank();
            }
        }
    }
}
