/*
 * Gives each of the 71 navigation items on the main form, navItem01 through navItem71, the same
 * pair of hover handlers and the same three colors taken from sysSetting. The colors are held
 * there as decimal strings. Each one is turned into an integer with int.Parse and then into a
 * Color with Color.FromArgb, which reads the integer as packed alpha, red, green and blue bytes.
 * Background and border both come from NavBackColor, and text comes from NavForeColor.
 * InitNavItemStyle must run after sysSetting holds those strings and after the item fields are
 * created, and only once, because it adds handlers rather than replacing them.
 */
using System.Drawing;
using System.Windows.Forms;

namespace JXC
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Handles the items one at a time in ascending order, doing five steps for each: attach
        /// the enter handler, attach the leave handler, then set the background, border and text
        /// colors. Nothing is looped or shared between blocks, so each setting string is parsed
        /// again at every use. An item not listed here keeps whatever colors it already had and
        /// gets no hover handling. No step catches an exception, so a bad setting stops the method
        /// at the first item that reads it.
        /// </summary>
        private void InitNavItemStyle()
        {
            // Subscribing with += appends to the event's invocation list. If this method ran a
            // second time, each hover on navItem01 would call NavItem_MouseEnter twice, because
            // nothing here removes an earlier subscription first.
            this.navItem01.U_MouserEnter += this.NavItem_MouseEnter;
            // The same two handler methods are attached to all 71 items, so editing either one
            // changes the hover behaviour of the whole navigation area at once.
            this.navItem01.U_MouserLeave += this.NavItem_MouseLeave;
            // int.Parse reads NavBackColor as a signed decimal, and FromArgb takes its four bytes
            // as alpha, red, green and blue from high to low. For example, "-16777216" is
            // 0xFF000000, opaque black, and "-1" is 0xFFFFFFFF, opaque white.
            this.navItem01.DispBgColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            // The border gets the very same value as the background, so with these settings the
            // outline has the same color as the fill for every item.
            this.navItem01.BorderColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            // Text color comes from the other setting, NavForeColor, through the same parse. For
            // example, "-8355712" is 0xFF808080, an opaque mid gray with 128 in each of red, green
            // and blue.
            this.navItem01.DispForeColor = Color.FromArgb(int.Parse(sysSetting.NavForeColor));
            this.navItem02.U_MouserEnter += this.NavItem_MouseEnter;
            this.navItem02.U_MouserLeave += this.NavItem_MouseLeave;
            this.navItem02.DispBgColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem02.BorderColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem02.DispForeColor = Color.FromArgb(int.Parse(sysSetting.NavForeColor));
            this.navItem03.U_MouserEnter += this.NavItem_MouseEnter;
            this.navItem03.U_MouserLeave += this.NavItem_MouseLeave;
            this.navItem03.DispBgColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem03.BorderColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem03.DispForeColor = Color.FromArgb(int.Parse(sysSetting.NavForeColor));
            this.navItem04.U_MouserEnter += this.NavItem_MouseEnter;
            this.navItem04.U_MouserLeave += this.NavItem_MouseLeave;
            // The colors are read from sysSetting at the moment of each assignment and stored on
            // the item. A later change to NavBackColor or NavForeColor therefore does not reach
            // items already styled unless these setters run again.
            this.navItem04.DispBgColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem04.BorderColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem04.DispForeColor = Color.FromArgb(int.Parse(sysSetting.NavForeColor));
            this.navItem05.U_MouserEnter += this.NavItem_MouseEnter;
            this.navItem05.U_MouserLeave += this.NavItem_MouseLeave;
            this.navItem05.DispBgColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem05.BorderColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem05.DispForeColor = Color.FromArgb(int.Parse(sysSetting.NavForeColor));
            this.navItem06.U_MouserEnter += this.NavItem_MouseEnter;
            this.navItem06.U_MouserLeave += this.NavItem_MouseLeave;
            this.navItem06.DispBgColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem06.BorderColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem06.DispForeColor = Color.FromArgb(int.Parse(sysSetting.NavForeColor));
            // Each block subscribes before it parses, so a bad setting leaves a mixed state. If
            // NavForeColor held "abc", navItem01 would get both handlers, its background and its
            // border, then int.Parse would throw a FormatException at its text color, and
            // navItem02 onward would stay untouched.
            this.navItem07.U_MouserEnter += this.NavItem_MouseEnter;
            this.navItem07.U_MouserLeave += this.NavItem_MouseLeave;
            this.navItem07.DispBgColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem07.BorderColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem07.DispForeColor = Color.FromArgb(int.Parse(sysSetting.NavForeColor));
            this.navItem08.U_MouserEnter += this.NavItem_MouseEnter;
            this.navItem08.U_MouserLeave += this.NavItem_MouseLeave;
            this.navItem08.DispBgColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem08.BorderColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem08.DispForeColor = Color.FromArgb(int.Parse(sysSetting.NavForeColor));
            this.navItem09.U_MouserEnter += this.NavItem_MouseEnter;
            this.navItem09.U_MouserLeave += this.NavItem_MouseLeave;
            this.navItem09.DispBgColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem09.BorderColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem09.DispForeColor = Color.FromArgb(int.Parse(sysSetting.NavForeColor));
            this.navItem10.U_MouserEnter += this.NavItem_MouseEnter;
            this.navItem10.U_MouserLeave += this.NavItem_MouseLeave;
            // The string must be the signed form of the packed value. Opaque black written
            // unsigned, "4278190080", exceeds int.MaxValue of 2147483647, so int.Parse throws an
            // OverflowException instead of returning 0xFF000000. The same color written signed is
            // "-16777216".
            this.navItem10.DispBgColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem10.BorderColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem10.DispForeColor = Color.FromArgb(int.Parse(sysSetting.NavForeColor));
            this.navItem11.U_MouserEnter += this.NavItem_MouseEnter;
            this.navItem11.U_MouserLeave += this.NavItem_MouseLeave;
            this.navItem11.DispBgColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem11.BorderColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem11.DispForeColor = Color.FromArgb(int.Parse(sysSetting.NavForeColor));
            this.navItem12.U_MouserEnter += this.NavItem_MouseEnter;
            this.navItem12.U_MouserLeave += this.NavItem_MouseLeave;
            this.navItem12.DispBgColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem12.BorderColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem12.DispForeColor = Color.FromArgb(int.Parse(sysSetting.NavForeColor));
            this.navItem13.U_MouserEnter += this.NavItem_MouseEnter;
            this.navItem13.U_MouserLeave += this.NavItem_MouseLeave;
            // The top byte is alpha, so any non-negative value below 16777216 yields a fully
            // transparent color. For example, "16777215" becomes 0x00FFFFFF, white with alpha 0,
            // and "255" becomes 0x000000FF, blue with alpha 0.
            this.navItem13.DispBgColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem13.BorderColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem13.DispForeColor = Color.FromArgb(int.Parse(sysSetting.NavForeColor));
            this.navItem14.U_MouserEnter += this.NavItem_MouseEnter;
            this.navItem14.U_MouserLeave += this.NavItem_MouseLeave;
            this.navItem14.DispBgColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem14.BorderColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem14.DispForeColor = Color.FromArgb(int.Parse(sysSetting.NavForeColor));
            this.navItem15.U_MouserEnter += this.NavItem_MouseEnter;
            this.navItem15.U_MouserLeave += this.NavItem_MouseLeave;
            this.navItem15.DispBgColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem15.BorderColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem15.DispForeColor = Color.FromArgb(int.Parse(sysSetting.NavForeColor));
            this.navItem16.U_MouserEnter += this.NavItem_MouseEnter;
            this.navItem16.U_MouserLeave += this.NavItem_MouseLeave;
            this.navItem16.DispBgColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem16.BorderColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            // An alpha of 255 sets the sign bit, so every opaque color is a number from -16777216
            // (black) to -1 (white). A NavForeColor of "-65536" gives 0xFFFF0000, opaque red, and
            // "-16711936" gives 0xFF00FF00, opaque green.
            this.navItem16.DispForeColor = Color.FromArgb(int.Parse(sysSetting.NavForeColor));
            this.navItem17.U_MouserEnter += this.NavItem_MouseEnter;
            this.navItem17.U_MouserLeave += this.NavItem_MouseLeave;
            this.navItem17.DispBgColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem17.BorderColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem17.DispForeColor = Color.FromArgb(int.Parse(sysSetting.NavForeColor));
            this.navItem18.U_MouserEnter += this.NavItem_MouseEnter;
            this.navItem18.U_MouserLeave += this.NavItem_MouseLeave;
            this.navItem18.DispBgColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem18.BorderColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem18.DispForeColor = Color.FromArgb(int.Parse(sysSetting.NavForeColor));
            this.navItem19.U_MouserEnter += this.NavItem_MouseEnter;
            this.navItem19.U_MouserLeave += this.NavItem_MouseLeave;
            // int.Parse throws an ArgumentNullException when NavBackColor is null and a
            // FormatException when it is empty or only whitespace. The first block already reads
            // both settings, so such a failure surfaces at navItem01 and never this far down.
            this.navItem19.DispBgColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem19.BorderColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem19.DispForeColor = Color.FromArgb(int.Parse(sysSetting.NavForeColor));
            this.navItem20.U_MouserEnter += this.NavItem_MouseEnter;
            this.navItem20.U_MouserLeave += this.NavItem_MouseLeave;
            this.navItem20.DispBgColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem20.BorderColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem20.DispForeColor = Color.FromArgb(int.Parse(sysSetting.NavForeColor));
            this.navItem21.U_MouserEnter += this.NavItem_MouseEnter;
            this.navItem21.U_MouserLeave += this.NavItem_MouseLeave;
            this.navItem21.DispBgColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem21.BorderColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem21.DispForeColor = Color.FromArgb(int.Parse(sysSetting.NavForeColor));
            // Within a block, the item's colors do not depend on its handlers. Swapping the
            // subscription lines and the color lines would change nothing except which steps have
            // already happened when a parse throws.
            this.navItem22.U_MouserEnter += this.NavItem_MouseEnter;
            this.navItem22.U_MouserLeave += this.NavItem_MouseLeave;
            this.navItem22.DispBgColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem22.BorderColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem22.DispForeColor = Color.FromArgb(int.Parse(sysSetting.NavForeColor));
            this.navItem23.U_MouserEnter += this.NavItem_MouseEnter;
            this.navItem23.U_MouserLeave += this.NavItem_MouseLeave;
            this.navItem23.DispBgColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem23.BorderColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem23.DispForeColor = Color.FromArgb(int.Parse(sysSetting.NavForeColor));
            this.navItem24.U_MouserEnter += this.NavItem_MouseEnter;
            this.navItem24.U_MouserLeave += this.NavItem_MouseLeave;
            this.navItem24.DispBgColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem24.BorderColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem24.DispForeColor = Color.FromArgb(int.Parse(sysSetting.NavForeColor));
            this.navItem25.U_MouserEnter += this.NavItem_MouseEnter;
            this.navItem25.U_MouserLeave += this.NavItem_MouseLeave;
            // int.Parse is called with its default integer style, so only decimal digits with an
            // optional sign are accepted. "FF000000", "#000000" and "0xFF000000" all throw a
            // FormatException, as do "1,000" and "1.0".
            this.navItem25.DispBgColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem25.BorderColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem25.DispForeColor = Color.FromArgb(int.Parse(sysSetting.NavForeColor));
            this.navItem26.U_MouserEnter += this.NavItem_MouseEnter;
            this.navItem26.U_MouserLeave += this.NavItem_MouseLeave;
            this.navItem26.DispBgColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem26.BorderColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem26.DispForeColor = Color.FromArgb(int.Parse(sysSetting.NavForeColor));
            this.navItem27.U_MouserEnter += this.NavItem_MouseEnter;
            this.navItem27.U_MouserLeave += this.NavItem_MouseLeave;
            this.navItem27.DispBgColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem27.BorderColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem27.DispForeColor = Color.FromArgb(int.Parse(sysSetting.NavForeColor));
            this.navItem28.U_MouserEnter += this.NavItem_MouseEnter;
            this.navItem28.U_MouserLeave += this.NavItem_MouseLeave;
            this.navItem28.DispBgColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            // The default style does allow surrounding whitespace and a leading sign, so " -1 "
            // still gives -1, opaque white. The sign symbol is taken from the current culture
            // because no format provider is passed.
            this.navItem28.BorderColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem28.DispForeColor = Color.FromArgb(int.Parse(sysSetting.NavForeColor));
            this.navItem29.U_MouserEnter += this.NavItem_MouseEnter;
            this.navItem29.U_MouserLeave += this.NavItem_MouseLeave;
            this.navItem29.DispBgColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem29.BorderColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem29.DispForeColor = Color.FromArgb(int.Parse(sysSetting.NavForeColor));
            this.navItem30.U_MouserEnter += this.NavItem_MouseEnter;
            this.navItem30.U_MouserLeave += this.NavItem_MouseLeave;
            this.navItem30.DispBgColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem30.BorderColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem30.DispForeColor = Color.FromArgb(int.Parse(sysSetting.NavForeColor));
            this.navItem31.U_MouserEnter += this.NavItem_MouseEnter;
            this.navItem31.U_MouserLeave += this.NavItem_MouseLeave;
            // A value produced by Color.ToArgb() and written with ToString() reads back to the
            // same color here. Color.Red.ToArgb() is -65536, and that string is turned back into
            // 0xFFFF0000.
            this.navItem31.DispBgColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem31.BorderColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem31.DispForeColor = Color.FromArgb(int.Parse(sysSetting.NavForeColor));
            this.navItem32.U_MouserEnter += this.NavItem_MouseEnter;
            this.navItem32.U_MouserLeave += this.NavItem_MouseLeave;
            this.navItem32.DispBgColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem32.BorderColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem32.DispForeColor = Color.FromArgb(int.Parse(sysSetting.NavForeColor));
            this.navItem33.U_MouserEnter += this.NavItem_MouseEnter;
            this.navItem33.U_MouserLeave += this.NavItem_MouseLeave;
            this.navItem33.DispBgColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem33.BorderColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem33.DispForeColor = Color.FromArgb(int.Parse(sysSetting.NavForeColor));
            this.navItem34.U_MouserEnter += this.NavItem_MouseEnter;
            this.navItem34.U_MouserLeave += this.NavItem_MouseLeave;
            // The smallest int, "-2147483648", is 0x80000000: alpha 128 with red, green and blue
            // all 0, which is a half-transparent black. Values from there up to -16777217
            // (0xFEFFFFFF) carry alpha 128 to 254.
            this.navItem34.DispBgColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem34.BorderColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem34.DispForeColor = Color.FromArgb(int.Parse(sysSetting.NavForeColor));
            this.navItem35.U_MouserEnter += this.NavItem_MouseEnter;
            this.navItem35.U_MouserLeave += this.NavItem_MouseLeave;
            this.navItem35.DispBgColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem35.BorderColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem35.DispForeColor = Color.FromArgb(int.Parse(sysSetting.NavForeColor));
            this.navItem36.U_MouserEnter += this.NavItem_MouseEnter;
            this.navItem36.U_MouserLeave += this.NavItem_MouseLeave;
            this.navItem36.DispBgColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem36.BorderColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem36.DispForeColor = Color.FromArgb(int.Parse(sysSetting.NavForeColor));
            this.navItem37.U_MouserEnter += this.NavItem_MouseEnter;
            this.navItem37.U_MouserLeave += this.NavItem_MouseLeave;
            this.navItem37.DispBgColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem37.BorderColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            // Nothing compares the two settings. If NavForeColor and NavBackColor hold the same
            // number, for example both "-1", the text gets the same white as the background and
            // border of every item.
            this.navItem37.DispForeColor = Color.FromArgb(int.Parse(sysSetting.NavForeColor));
            this.navItem38.U_MouserEnter += this.NavItem_MouseEnter;
            this.navItem38.U_MouserLeave += this.NavItem_MouseLeave;
            this.navItem38.DispBgColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem38.BorderColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem38.DispForeColor = Color.FromArgb(int.Parse(sysSetting.NavForeColor));
            this.navItem39.U_MouserEnter += this.NavItem_MouseEnter;
            this.navItem39.U_MouserLeave += this.NavItem_MouseLeave;
            this.navItem39.DispBgColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem39.BorderColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem39.DispForeColor = Color.FromArgb(int.Parse(sysSetting.NavForeColor));
            this.navItem40.U_MouserEnter += this.NavItem_MouseEnter;
            this.navItem40.U_MouserLeave += this.NavItem_MouseLeave;
            // Color.FromArgb(int) builds an unnamed color, so comparing these values with
            // Color.Black using == gives false even for "-16777216", because Color equality also
            // looks at the name. To compare colors, compare their ToArgb() values instead.
            this.navItem40.DispBgColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem40.BorderColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem40.DispForeColor = Color.FromArgb(int.Parse(sysSetting.NavForeColor));
            this.navItem41.U_MouserEnter += this.NavItem_MouseEnter;
            this.navItem41.U_MouserLeave += this.NavItem_MouseLeave;
            this.navItem41.DispBgColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem41.BorderColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem41.DispForeColor = Color.FromArgb(int.Parse(sysSetting.NavForeColor));
            this.navItem42.U_MouserEnter += this.NavItem_MouseEnter;
            this.navItem42.U_MouserLeave += this.NavItem_MouseLeave;
            this.navItem42.DispBgColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem42.BorderColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem42.DispForeColor = Color.FromArgb(int.Parse(sysSetting.NavForeColor));
            // The item fields are read through this, so each must already be created when the
            // method runs. A field that is still null stops the method with a
            // NullReferenceException at its own block, after all earlier items are done.
            this.navItem43.U_MouserEnter += this.NavItem_MouseEnter;
            this.navItem43.U_MouserLeave += this.NavItem_MouseLeave;
            this.navItem43.DispBgColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem43.BorderColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem43.DispForeColor = Color.FromArgb(int.Parse(sysSetting.NavForeColor));
            this.navItem44.U_MouserEnter += this.NavItem_MouseEnter;
            this.navItem44.U_MouserLeave += this.NavItem_MouseLeave;
            this.navItem44.DispBgColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem44.BorderColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem44.DispForeColor = Color.FromArgb(int.Parse(sysSetting.NavForeColor));
            this.navItem45.U_MouserEnter += this.NavItem_MouseEnter;
            this.navItem45.U_MouserLeave += this.NavItem_MouseLeave;
            this.navItem45.DispBgColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem45.BorderColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem45.DispForeColor = Color.FromArgb(int.Parse(sysSetting.NavForeColor));
            // The method has no try block, so whatever calls InitNavItemStyle receives any
            // exception from here unchanged. Catching it there still leaves the items styled up to
            // the point of failure.
            this.navItem46.U_MouserEnter += this.NavItem_MouseEnter;
            this.navItem46.U_MouserLeave += this.NavItem_MouseLeave;
            this.navItem46.DispBgColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem46.BorderColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem46.DispForeColor = Color.FromArgb(int.Parse(sysSetting.NavForeColor));
            this.navItem47.U_MouserEnter += this.NavItem_MouseEnter;
            this.navItem47.U_MouserLeave += this.NavItem_MouseLeave;
            this.navItem47.DispBgColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem47.BorderColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem47.DispForeColor = Color.FromArgb(int.Parse(sysSetting.NavForeColor));
            this.navItem48.U_MouserEnter += this.NavItem_MouseEnter;
            this.navItem48.U_MouserLeave += this.NavItem_MouseLeave;
            this.navItem48.DispBgColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem48.BorderColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem48.DispForeColor = Color.FromArgb(int.Parse(sysSetting.NavForeColor));
            // To detach these later, -= with the same two methods removes one subscription per
            // call from each item, matching the single += made for it here.
            this.navItem49.U_MouserEnter += this.NavItem_MouseEnter;
            this.navItem49.U_MouserLeave += this.NavItem_MouseLeave;
            this.navItem49.DispBgColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem49.BorderColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem49.DispForeColor = Color.FromArgb(int.Parse(sysSetting.NavForeColor));
            this.navItem50.U_MouserEnter += this.NavItem_MouseEnter;
            this.navItem50.U_MouserLeave += this.NavItem_MouseLeave;
            this.navItem50.DispBgColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem50.BorderColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem50.DispForeColor = Color.FromArgb(int.Parse(sysSetting.NavForeColor));
            this.navItem51.U_MouserEnter += this.NavItem_MouseEnter;
            this.navItem51.U_MouserLeave += this.NavItem_MouseLeave;
            this.navItem51.DispBgColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem51.BorderColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem51.DispForeColor = Color.FromArgb(int.Parse(sysSetting.NavForeColor));
            this.navItem52.U_MouserEnter += this.NavItem_MouseEnter;
            this.navItem52.U_MouserLeave += this.NavItem_MouseLeave;
            // Zero is 0x00000000, transparent black, not opaque black. A NavBackColor of "0"
            // therefore gives every item a background and border with alpha 0.
            this.navItem52.DispBgColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem52.BorderColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem52.DispForeColor = Color.FromArgb(int.Parse(sysSetting.NavForeColor));
            this.navItem53.U_MouserEnter += this.NavItem_MouseEnter;
            this.navItem53.U_MouserLeave += this.NavItem_MouseLeave;
            this.navItem53.DispBgColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem53.BorderColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem53.DispForeColor = Color.FromArgb(int.Parse(sysSetting.NavForeColor));
            this.navItem54.U_MouserEnter += this.NavItem_MouseEnter;
            this.navItem54.U_MouserLeave += this.NavItem_MouseLeave;
            this.navItem54.DispBgColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem54.BorderColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem54.DispForeColor = Color.FromArgb(int.Parse(sysSetting.NavForeColor));
            this.navItem55.U_MouserEnter += this.NavItem_MouseEnter;
            this.navItem55.U_MouserLeave += this.NavItem_MouseLeave;
            this.navItem55.DispBgColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem55.BorderColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            // NavForeColor is used only for DispForeColor, once per item, so in this method it
            // affects the text color and nothing else.
            this.navItem55.DispForeColor = Color.FromArgb(int.Parse(sysSetting.NavForeColor));
            this.navItem56.U_MouserEnter += this.NavItem_MouseEnter;
            this.navItem56.U_MouserLeave += this.NavItem_MouseLeave;
            this.navItem56.DispBgColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem56.BorderColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem56.DispForeColor = Color.FromArgb(int.Parse(sysSetting.NavForeColor));
            this.navItem57.U_MouserEnter += this.NavItem_MouseEnter;
            this.navItem57.U_MouserLeave += this.NavItem_MouseLeave;
            this.navItem57.DispBgColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem57.BorderColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem57.DispForeColor = Color.FromArgb(int.Parse(sysSetting.NavForeColor));
            // The enter handler is added before the leave handler, but they go to two different
            // events, so the order of subscription has no effect on when either one runs.
            this.navItem58.U_MouserEnter += this.NavItem_MouseEnter;
            this.navItem58.U_MouserLeave += this.NavItem_MouseLeave;
            this.navItem58.DispBgColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem58.BorderColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem58.DispForeColor = Color.FromArgb(int.Parse(sysSetting.NavForeColor));
            this.navItem59.U_MouserEnter += this.NavItem_MouseEnter;
            this.navItem59.U_MouserLeave += this.NavItem_MouseLeave;
            this.navItem59.DispBgColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem59.BorderColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem59.DispForeColor = Color.FromArgb(int.Parse(sysSetting.NavForeColor));
            this.navItem60.U_MouserEnter += this.NavItem_MouseEnter;
            this.navItem60.U_MouserLeave += this.NavItem_MouseLeave;
            this.navItem60.DispBgColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem60.BorderColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem60.DispForeColor = Color.FromArgb(int.Parse(sysSetting.NavForeColor));
            this.navItem61.U_MouserEnter += this.NavItem_MouseEnter;
            this.navItem61.U_MouserLeave += this.NavItem_MouseLeave;
            this.navItem61.DispBgColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem61.BorderColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem61.DispForeColor = Color.FromArgb(int.Parse(sysSetting.NavForeColor));
            this.navItem62.U_MouserEnter += this.NavItem_MouseEnter;
            this.navItem62.U_MouserLeave += this.NavItem_MouseLeave;
            this.navItem62.DispBgColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem62.BorderColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem62.DispForeColor = Color.FromArgb(int.Parse(sysSetting.NavForeColor));
            this.navItem63.U_MouserEnter += this.NavItem_MouseEnter;
            this.navItem63.U_MouserLeave += this.NavItem_MouseLeave;
            this.navItem63.DispBgColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem63.BorderColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem63.DispForeColor = Color.FromArgb(int.Parse(sysSetting.NavForeColor));
            this.navItem64.U_MouserEnter += this.NavItem_MouseEnter;
            this.navItem64.U_MouserLeave += this.NavItem_MouseLeave;
            this.navItem64.DispBgColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem64.BorderColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem64.DispForeColor = Color.FromArgb(int.Parse(sysSetting.NavForeColor));
            this.navItem65.U_MouserEnter += this.NavItem_MouseEnter;
            this.navItem65.U_MouserLeave += this.NavItem_MouseLeave;
            this.navItem65.DispBgColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem65.BorderColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem65.DispForeColor = Color.FromArgb(int.Parse(sysSetting.NavForeColor));
            this.navItem66.U_MouserEnter += this.NavItem_MouseEnter;
            this.navItem66.U_MouserLeave += this.NavItem_MouseLeave;
            this.navItem66.DispBgColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem66.BorderColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem66.DispForeColor = Color.FromArgb(int.Parse(sysSetting.NavForeColor));
            // FromArgb keeps the alpha byte, so a translucent setting reaches DispBgColor,
            // BorderColor or DispForeColor as it is. How such a color is painted depends on the
            // item type, not on this method.
            this.navItem67.U_MouserEnter += this.NavItem_MouseEnter;
            this.navItem67.U_MouserLeave += this.NavItem_MouseLeave;
            this.navItem67.DispBgColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem67.BorderColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem67.DispForeColor = Color.FromArgb(int.Parse(sysSetting.NavForeColor));
            this.navItem68.U_MouserEnter += this.NavItem_MouseEnter;
            this.navItem68.U_MouserLeave += this.NavItem_MouseLeave;
            this.navItem68.DispBgColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem68.BorderColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem68.DispForeColor = Color.FromArgb(int.Parse(sysSetting.NavForeColor));
            this.navItem69.U_MouserEnter += this.NavItem_MouseEnter;
            this.navItem69.U_MouserLeave += this.NavItem_MouseLeave;
            this.navItem69.DispBgColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem69.BorderColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem69.DispForeColor = Color.FromArgb(int.Parse(sysSetting.NavForeColor));
            this.navItem70.U_MouserEnter += this.NavItem_MouseEnter;
            this.navItem70.U_MouserLeave += this.NavItem_MouseLeave;
            this.navItem70.DispBgColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem70.BorderColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem70.DispForeColor = Color.FromArgb(int.Parse(sysSetting.NavForeColor));
            // navItem71 closes the sequence. The method touches no field past it, so it covers
            // exactly 71 navigation items.
            this.navItem71.U_MouserEnter += this.NavItem_MouseEnter;
            this.navItem71.U_MouserLeave += this.NavItem_MouseLeave;
            this.navItem71.DispBgColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            this.navItem71.BorderColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
            // The method ends after the last text color without requesting a repaint. When the new
            // colors become visible depends on how the item type reacts to these property sets.
            this.navItem71.DispForeColor = Color.FromArgb(int.Parse(sysSetting.NavForeColor));
        }
    }
}
