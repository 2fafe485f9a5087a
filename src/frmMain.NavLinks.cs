/*
 * Applies the navigation colour scheme stored in sysSetting to the form's navigation controls and
 * drives their hover highlight. Each colour setting is a string holding a signed 32-bit ARGB
 * integer, parsed with int.Parse and turned into a Color with Color.FromArgb. InitNavLinks styles
 * navLink1 to navLink37 and wires their enter and leave events to NavLink_MouseEnter and
 * NavLink_MouseLeave. Those handlers swap each link between the normal and selected colours and,
 * when panelLeft is exactly 45 pixels wide, show the link's text in toolTip. InitNavItems styles
 * navItem01 to navItem20, giving each item both its normal and its hover colours as properties
 * instead of wiring handlers.
 */
using System;
using System.Drawing;
using System.Linq.Expressions;
using System.Windows.Forms;
using System.Drawing.Design;
using JXC.Controls;

namespace JXC
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Runs the same five statements for each of the 37 links in numeric order: two event
        /// subscriptions and three colour assignments. Every colour is parsed from sysSetting again
        /// in each statement rather than once, so one call does 111 parses and uses whatever
        /// sysSetting holds at that moment. sysSetting must already hold parseable NavBackColor and
        /// NavForeColor strings when this runs. Each call adds one more subscription per event, so
        /// running it twice would make each handler fire twice per hover.
        /// </summary>
        private void InitNavLinks() { 

                  // Subscriptions come before the colours, so if a colour parse throws for
                  // navLink1, its handlers are already attached while its colours are not yet set.
                  this.navLink1.U_MouserEnter += new System.EventHandler(this.NavLink_MouseEnter);
                  // The leave handler restores exactly the NavBackColor and NavForeColor values
                  // assigned below, so a link that is hovered and then left ends up in the same
                  // colours it got here.
                  this.navLink1.U_MouserLeave += new System.EventHandler(this.NavLink_MouseLeave);
                  // int.Parse throws FormatException for text that is not an integer,
                  // OverflowException for anything outside the Int32 range, and
                  // ArgumentNullException for null. Color.FromArgb reads the integer as four bytes
                  // with alpha in the top byte. For example, the string "-16777216" is 0xFF000000,
                  // opaque black, whereas a small positive string such as "255" has alpha 0 and
                  // gives a fully transparent blue.
                  this.navLink1.DispBgColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavBackColor));
                  // DispActiveLinkColor is set only in this method; neither hover handler touches
                  // it, so it keeps the NavForeColor value after every hover.
                  this.navLink1.DispActiveLinkColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavForeColor));
                  // DispLinkColor is the property the hover handlers switch between NavForeColor
                  // and NavSelectedForeColor; this assignment sets its starting value.
                  this.navLink1.DispLinkColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavForeColor));
                  // navLink2 through navLink37 repeat the navLink1 pattern with no differences, so
                  // any link added to the form needs its own five lines here. A link left out
                  // keeps whatever colours it already had and gets no hover handlers.
                  this.navLink2.U_MouserEnter += new System.EventHandler(this.NavLink_MouseEnter);
                  this.navLink2.U_MouserLeave += new System.EventHandler(this.NavLink_MouseLeave);
                  this.navLink2.DispBgColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavBackColor));
                  this.navLink2.DispActiveLinkColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavForeColor));
                  this.navLink2.DispLinkColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavForeColor));
                  this.navLink3.U_MouserEnter += new System.EventHandler(this.NavLink_MouseEnter);
                  this.navLink3.U_MouserLeave += new System.EventHandler(this.NavLink_MouseLeave);
                  this.navLink3.DispBgColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavBackColor));
                  this.navLink3.DispActiveLinkColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavForeColor));
                  this.navLink3.DispLinkColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavForeColor));
                  this.navLink4.U_MouserEnter += new System.EventHandler(this.NavLink_MouseEnter);
                  this.navLink4.U_MouserLeave += new System.EventHandler(this.NavLink_MouseLeave);
                  this.navLink4.DispBgColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavBackColor));
                  this.navLink4.DispActiveLinkColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavForeColor));
                  this.navLink4.DispLinkColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavForeColor));
                  this.navLink5.U_MouserEnter += new System.EventHandler(this.NavLink_MouseEnter);
                  this.navLink5.U_MouserLeave += new System.EventHandler(this.NavLink_MouseLeave);
                  this.navLink5.DispBgColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavBackColor));
                  this.navLink5.DispActiveLinkColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavForeColor));
                  this.navLink5.DispLinkColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavForeColor));
                  this.navLink6.U_MouserEnter += new System.EventHandler(this.NavLink_MouseEnter);
                  this.navLink6.U_MouserLeave += new System.EventHandler(this.NavLink_MouseLeave);
                  this.navLink6.DispBgColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavBackColor));
                  this.navLink6.DispActiveLinkColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavForeColor));
                  this.navLink6.DispLinkColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavForeColor));
                  this.navLink7.U_MouserEnter += new System.EventHandler(this.NavLink_MouseEnter);
                  this.navLink7.U_MouserLeave += new System.EventHandler(this.NavLink_MouseLeave);
                  this.navLink7.DispBgColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavBackColor));
                  this.navLink7.DispActiveLinkColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavForeColor));
                  this.navLink7.DispLinkColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavForeColor));
                  this.navLink8.U_MouserEnter += new System.EventHandler(this.NavLink_MouseEnter);
                  this.navLink8.U_MouserLeave += new System.EventHandler(this.NavLink_MouseLeave);
                  this.navLink8.DispBgColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavBackColor));
                  this.navLink8.DispActiveLinkColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavForeColor));
                  this.navLink8.DispLinkColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavForeColor));
                  this.navLink9.U_MouserEnter += new System.EventHandler(this.NavLink_MouseEnter);
                  this.navLink9.U_MouserLeave += new System.EventHandler(this.NavLink_MouseLeave);
                  this.navLink9.DispBgColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavBackColor));
                  this.navLink9.DispActiveLinkColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavForeColor));
                  this.navLink9.DispLinkColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavForeColor));
                  this.navLink10.U_MouserEnter += new System.EventHandler(this.NavLink_MouseEnter);
                  this.navLink10.U_MouserLeave += new System.EventHandler(this.NavLink_MouseLeave);
                  this.navLink10.DispBgColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavBackColor));
                  this.navLink10.DispActiveLinkColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavForeColor));
                  this.navLink10.DispLinkColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavForeColor));
                  this.navLink11.U_MouserEnter += new System.EventHandler(this.NavLink_MouseEnter);
                  this.navLink11.U_MouserLeave += new System.EventHandler(this.NavLink_MouseLeave);
                  this.navLink11.DispBgColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavBackColor));
                  this.navLink11.DispActiveLinkColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavForeColor));
                  this.navLink11.DispLinkColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavForeColor));
                  this.navLink12.U_MouserEnter += new System.EventHandler(this.NavLink_MouseEnter);
                  this.navLink12.U_MouserLeave += new System.EventHandler(this.NavLink_MouseLeave);
                  this.navLink12.DispBgColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavBackColor));
                  this.navLink12.DispActiveLinkColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavForeColor));
                  this.navLink12.DispLinkColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavForeColor));
                  this.navLink13.U_MouserEnter += new System.EventHandler(this.NavLink_MouseEnter);
                  this.navLink13.U_MouserLeave += new System.EventHandler(this.NavLink_MouseLeave);
                  this.navLink13.DispBgColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavBackColor));
                  this.navLink13.DispActiveLinkColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavForeColor));
                  this.navLink13.DispLinkColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavForeColor));
                  this.navLink14.U_MouserEnter += new System.EventHandler(this.NavLink_MouseEnter);
                  this.navLink14.U_MouserLeave += new System.EventHandler(this.NavLink_MouseLeave);
                  this.navLink14.DispBgColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavBackColor));
                  this.navLink14.DispActiveLinkColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavForeColor));
                  this.navLink14.DispLinkColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavForeColor));
                  this.navLink15.U_MouserEnter += new System.EventHandler(this.NavLink_MouseEnter);
                  this.navLink15.U_MouserLeave += new System.EventHandler(this.NavLink_MouseLeave);
                  this.navLink15.DispBgColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavBackColor));
                  this.navLink15.DispActiveLinkColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavForeColor));
                  this.navLink15.DispLinkColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavForeColor));
                  this.navLink16.U_MouserEnter += new System.EventHandler(this.NavLink_MouseEnter);
                  this.navLink16.U_MouserLeave += new System.EventHandler(this.NavLink_MouseLeave);
                  this.navLink16.DispBgColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavBackColor));
                  this.navLink16.DispActiveLinkColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavForeColor));
                  this.navLink16.DispLinkColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavForeColor));
                  this.navLink17.U_MouserEnter += new System.EventHandler(this.NavLink_MouseEnter);
                  this.navLink17.U_MouserLeave += new System.EventHandler(this.NavLink_MouseLeave);
                  this.navLink17.DispBgColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavBackColor));
                  this.navLink17.DispActiveLinkColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavForeColor));
                  this.navLink17.DispLinkColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavForeColor));
                  // Order matters only when a parse fails part way. If a colour parse throws on
                  // this link, navLink1 to navLink17 are fully styled and wired, navLink18 has its
                  // handlers but no colours, and every later link is unchanged.
                  this.navLink18.U_MouserEnter += new System.EventHandler(this.NavLink_MouseEnter);
                  this.navLink18.U_MouserLeave += new System.EventHandler(this.NavLink_MouseLeave);
                  this.navLink18.DispBgColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavBackColor));
                  this.navLink18.DispActiveLinkColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavForeColor));
                  this.navLink18.DispLinkColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavForeColor));
                  this.navLink19.U_MouserEnter += new System.EventHandler(this.NavLink_MouseEnter);
                  this.navLink19.U_MouserLeave += new System.EventHandler(this.NavLink_MouseLeave);
                  this.navLink19.DispBgColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavBackColor));
                  this.navLink19.DispActiveLinkColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavForeColor));
                  this.navLink19.DispLinkColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavForeColor));
                  this.navLink20.U_MouserEnter += new System.EventHandler(this.NavLink_MouseEnter);
                  this.navLink20.U_MouserLeave += new System.EventHandler(this.NavLink_MouseLeave);
                  this.navLink20.DispBgColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavBackColor));
                  this.navLink20.DispActiveLinkColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavForeColor));
                  this.navLink20.DispLinkColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavForeColor));
                  this.navLink21.U_MouserEnter += new System.EventHandler(this.NavLink_MouseEnter);
                  this.navLink21.U_MouserLeave += new System.EventHandler(this.NavLink_MouseLeave);
                  this.navLink21.DispBgColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavBackColor));
                  this.navLink21.DispActiveLinkColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavForeColor));
                  this.navLink21.DispLinkColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavForeColor));
                  this.navLink22.U_MouserEnter += new System.EventHandler(this.NavLink_MouseEnter);
                  this.navLink22.U_MouserLeave += new System.EventHandler(this.NavLink_MouseLeave);
                  this.navLink22.DispBgColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavBackColor));
                  this.navLink22.DispActiveLinkColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavForeColor));
                  this.navLink22.DispLinkColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavForeColor));
                  this.navLink23.U_MouserEnter += new System.EventHandler(this.NavLink_MouseEnter);
                  this.navLink23.U_MouserLeave += new System.EventHandler(this.NavLink_MouseLeave);
                  this.navLink23.DispBgColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavBackColor));
                  this.navLink23.DispActiveLinkColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavForeColor));
                  this.navLink23.DispLinkColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavForeColor));
                  this.navLink24.U_MouserEnter += new System.EventHandler(this.NavLink_MouseEnter);
                  this.navLink24.U_MouserLeave += new System.EventHandler(this.NavLink_MouseLeave);
                  this.navLink24.DispBgColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavBackColor));
                  this.navLink24.DispActiveLinkColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavForeColor));
                  this.navLink24.DispLinkColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavForeColor));
                  this.navLink25.U_MouserEnter += new System.EventHandler(this.NavLink_MouseEnter);
                  this.navLink25.U_MouserLeave += new System.EventHandler(this.NavLink_MouseLeave);
                  this.navLink25.DispBgColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavBackColor));
                  this.navLink25.DispActiveLinkColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavForeColor));
                  this.navLink25.DispLinkColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavForeColor));
                  this.navLink26.U_MouserEnter += new System.EventHandler(this.NavLink_MouseEnter);
                  this.navLink26.U_MouserLeave += new System.EventHandler(this.NavLink_MouseLeave);
                  this.navLink26.DispBgColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavBackColor));
                  this.navLink26.DispActiveLinkColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavForeColor));
                  this.navLink26.DispLinkColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavForeColor));
                  this.navLink27.U_MouserEnter += new System.EventHandler(this.NavLink_MouseEnter);
                  this.navLink27.U_MouserLeave += new System.EventHandler(this.NavLink_MouseLeave);
                  this.navLink27.DispBgColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavBackColor));
                  this.navLink27.DispActiveLinkColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavForeColor));
                  this.navLink27.DispLinkColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavForeColor));
                  this.navLink28.U_MouserEnter += new System.EventHandler(this.NavLink_MouseEnter);
                  this.navLink28.U_MouserLeave += new System.EventHandler(this.NavLink_MouseLeave);
                  this.navLink28.DispBgColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavBackColor));
                  this.navLink28.DispActiveLinkColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavForeColor));
                  this.navLink28.DispLinkColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavForeColor));
                  this.navLink29.U_MouserEnter += new System.EventHandler(this.NavLink_MouseEnter);
                  this.navLink29.U_MouserLeave += new System.EventHandler(this.NavLink_MouseLeave);
                  this.navLink29.DispBgColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavBackColor));
                  this.navLink29.DispActiveLinkColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavForeColor));
                  this.navLink29.DispLinkColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavForeColor));
                  this.navLink30.U_MouserEnter += new System.EventHandler(this.NavLink_MouseEnter);
                  this.navLink30.U_MouserLeave += new System.EventHandler(this.NavLink_MouseLeave);
                  this.navLink30.DispBgColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavBackColor));
                  this.navLink30.DispActiveLinkColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavForeColor));
                  this.navLink30.DispLinkColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavForeColor));
                  this.navLink31.U_MouserEnter += new System.EventHandler(this.NavLink_MouseEnter);
                  this.navLink31.U_MouserLeave += new System.EventHandler(this.NavLink_MouseLeave);
                  this.navLink31.DispBgColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavBackColor));
                  this.navLink31.DispActiveLinkColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavForeColor));
                  this.navLink31.DispLinkColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavForeColor));
                  this.navLink32.U_MouserEnter += new System.EventHandler(this.NavLink_MouseEnter);
                  this.navLink32.U_MouserLeave += new System.EventHandler(this.NavLink_MouseLeave);
                  this.navLink32.DispBgColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavBackColor));
                  this.navLink32.DispActiveLinkColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavForeColor));
                  this.navLink32.DispLinkColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavForeColor));
                  this.navLink33.U_MouserEnter += new System.EventHandler(this.NavLink_MouseEnter);
                  this.navLink33.U_MouserLeave += new System.EventHandler(this.NavLink_MouseLeave);
                  this.navLink33.DispBgColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavBackColor));
                  this.navLink33.DispActiveLinkColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavForeColor));
                  this.navLink33.DispLinkColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavForeColor));
                  this.navLink34.U_MouserEnter += new System.EventHandler(this.NavLink_MouseEnter);
                  this.navLink34.U_MouserLeave += new System.EventHandler(this.NavLink_MouseLeave);
                  this.navLink34.DispBgColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavBackColor));
                  this.navLink34.DispActiveLinkColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavForeColor));
                  this.navLink34.DispLinkColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavForeColor));
                  this.navLink35.U_MouserEnter += new System.EventHandler(this.NavLink_MouseEnter);
                  this.navLink35.U_MouserLeave += new System.EventHandler(this.NavLink_MouseLeave);
                  this.navLink35.DispBgColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavBackColor));
                  this.navLink35.DispActiveLinkColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavForeColor));
                  this.navLink35.DispLinkColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavForeColor));
                  this.navLink36.U_MouserEnter += new System.EventHandler(this.NavLink_MouseEnter);
                  this.navLink36.U_MouserLeave += new System.EventHandler(this.NavLink_MouseLeave);
                  this.navLink36.DispBgColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavBackColor));
                  this.navLink36.DispActiveLinkColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavForeColor));
                  this.navLink36.DispLinkColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavForeColor));
                  this.navLink37.U_MouserEnter += new System.EventHandler(this.NavLink_MouseEnter);
                  this.navLink37.U_MouserLeave += new System.EventHandler(this.NavLink_MouseLeave);
                  this.navLink37.DispBgColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavBackColor));
                  this.navLink37.DispActiveLinkColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavForeColor));
                  // navLink37 is the last link styled; there is no loop or collection, so the
                  // count of 37 exists only as these listed statements.
                  this.navLink37.DispLinkColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavForeColor));
        }
        /// <summary>
        /// Unlike InitNavLinks, this reads the four settings once into locals and reuses them. A
        /// malformed setting therefore throws before any item is changed, and all 20 items get
        /// either the full scheme or none of it. No events are subscribed here; each item is given
        /// its hover colours up front.
        /// </summary>
        private void InitNavItems() {
                          // NavBackColor and NavForeColor are the same settings InitNavLinks uses,
                          // so links and items share one normal colour pair.
                          System.Drawing.Color bgColor = Color.FromArgb(int.Parse(sysSetting.NavBackColor));
                     System.Drawing.Color foreColor = Color.FromArgb(int.Parse(sysSetting.NavForeColor));
                     // NavSelectedBackColor and NavSelectedForeColor are also what
                     // NavLink_MouseEnter applies to a hovered link, so hovered items and hovered
                     // links are given the same selected colours.
                     System.Drawing.Color mouseEnterBgColor = Color.FromArgb(int.Parse(sysSetting.NavSelectedBackColor));
                     System.Drawing.Color mouseEnterForeColor = Color.FromArgb(int.Parse(sysSetting.NavSelectedForeColor));
            
                      // Each item from navItem01 to navItem20 gets the same four assignments, and
                      // an item not listed keeps its existing colours. These names use two-digit
                      // numbering, unlike the navLink names.
                      this.navItem01.DispBgColor = bgColor;
                      this.navItem01.DispForeColor = foreColor;
                      // This form wires no hover handler for items, so these two properties are
                      // the only hover colours it gives them.
                      this.navItem01.MouseEnterDispBgColor = mouseEnterBgColor;
                      this.navItem01.MouseEnterDispForeColor = mouseEnterForeColor;
                      this.navItem02.DispBgColor = bgColor;
                      this.navItem02.DispForeColor = foreColor;
                      this.navItem02.MouseEnterDispBgColor = mouseEnterBgColor;
                      this.navItem02.MouseEnterDispForeColor = mouseEnterForeColor;
                      this.navItem03.DispBgColor = bgColor;
                      this.navItem03.DispForeColor = foreColor;
                      this.navItem03.MouseEnterDispBgColor = mouseEnterBgColor;
                      this.navItem03.MouseEnterDispForeColor = mouseEnterForeColor;
                      this.navItem04.DispBgColor = bgColor;
                      this.navItem04.DispForeColor = foreColor;
                      this.navItem04.MouseEnterDispBgColor = mouseEnterBgColor;
                      this.navItem04.MouseEnterDispForeColor = mouseEnterForeColor;
                      this.navItem05.DispBgColor = bgColor;
                      this.navItem05.DispForeColor = foreColor;
                      this.navItem05.MouseEnterDispBgColor = mouseEnterBgColor;
                      this.navItem05.MouseEnterDispForeColor = mouseEnterForeColor;
                      this.navItem06.DispBgColor = bgColor;
                      this.navItem06.DispForeColor = foreColor;
                      this.navItem06.MouseEnterDispBgColor = mouseEnterBgColor;
                      this.navItem06.MouseEnterDispForeColor = mouseEnterForeColor;
                      this.navItem07.DispBgColor = bgColor;
                      this.navItem07.DispForeColor = foreColor;
                      this.navItem07.MouseEnterDispBgColor = mouseEnterBgColor;
                      this.navItem07.MouseEnterDispForeColor = mouseEnterForeColor;
                      this.navItem08.DispBgColor = bgColor;
                      this.navItem08.DispForeColor = foreColor;
                      this.navItem08.MouseEnterDispBgColor = mouseEnterBgColor;
                      this.navItem08.MouseEnterDispForeColor = mouseEnterForeColor;
                      this.navItem09.DispBgColor = bgColor;
                      this.navItem09.DispForeColor = foreColor;
                      this.navItem09.MouseEnterDispBgColor = mouseEnterBgColor;
                      this.navItem09.MouseEnterDispForeColor = mouseEnterForeColor;
                      this.navItem10.DispBgColor = bgColor;
                      this.navItem10.DispForeColor = foreColor;
                      this.navItem10.MouseEnterDispBgColor = mouseEnterBgColor;
                      this.navItem10.MouseEnterDispForeColor = mouseEnterForeColor;
                      this.navItem11.DispBgColor = bgColor;
                      this.navItem11.DispForeColor = foreColor;
                      this.navItem11.MouseEnterDispBgColor = mouseEnterBgColor;
                      this.navItem11.MouseEnterDispForeColor = mouseEnterForeColor;
                      this.navItem12.DispBgColor = bgColor;
                      this.navItem12.DispForeColor = foreColor;
                      this.navItem12.MouseEnterDispBgColor = mouseEnterBgColor;
                      this.navItem12.MouseEnterDispForeColor = mouseEnterForeColor;
                      this.navItem13.DispBgColor = bgColor;
                      this.navItem13.DispForeColor = foreColor;
                      this.navItem13.MouseEnterDispBgColor = mouseEnterBgColor;
                      this.navItem13.MouseEnterDispForeColor = mouseEnterForeColor;
                      this.navItem14.DispBgColor = bgColor;
                      this.navItem14.DispForeColor = foreColor;
                      this.navItem14.MouseEnterDispBgColor = mouseEnterBgColor;
                      this.navItem14.MouseEnterDispForeColor = mouseEnterForeColor;
                      this.navItem15.DispBgColor = bgColor;
                      this.navItem15.DispForeColor = foreColor;
                      this.navItem15.MouseEnterDispBgColor = mouseEnterBgColor;
                      this.navItem15.MouseEnterDispForeColor = mouseEnterForeColor;
                      this.navItem16.DispBgColor = bgColor;
                      this.navItem16.DispForeColor = foreColor;
                      this.navItem16.MouseEnterDispBgColor = mouseEnterBgColor;
                      this.navItem16.MouseEnterDispForeColor = mouseEnterForeColor;
                        this.navItem17.DispBgColor = bgColor;
                      this.navItem17.DispForeColor = foreColor;
                      this.navItem17.MouseEnterDispBgColor = mouseEnterBgColor;
                      this.navItem17.MouseEnterDispForeColor = mouseEnterForeColor;
                      this.navItem18.DispBgColor = bgColor;
                      this.navItem18.DispForeColor = foreColor;
                      this.navItem18.MouseEnterDispBgColor = mouseEnterBgColor;
                      this.navItem18.MouseEnterDispForeColor = mouseEnterForeColor;
                      this.navItem19.DispBgColor = bgColor;
                      this.navItem19.DispForeColor = foreColor;
                      this.navItem19.MouseEnterDispBgColor = mouseEnterBgColor;
                      this.navItem19.MouseEnterDispForeColor = mouseEnterForeColor;
                      this.navItem20.DispBgColor = bgColor;
                      this.navItem20.DispForeColor = foreColor;
                      this.navItem20.MouseEnterDispBgColor = mouseEnterBgColor;
                      // navItem20 is the last item styled; as with the links, the count of 20
                      // exists only in these statements.
                      this.navItem20.MouseEnterDispForeColor = mouseEnterForeColor;
        }
        /// <summary>
        /// InitNavLinks subscribes this handler to U_MouserEnter on every navLink. It re-parses the
        /// two selected-colour settings on every hover, so a setting changed at run time takes
        /// effect on the next hover, while a malformed one throws inside the event handler each
        /// time the pointer enters a link.
        /// </summary>
        private void NavLink_MouseEnter(object sender, System.EventArgs e) {
             // The as cast yields null for any sender that is not an ImgWordDispLinkH, and the
             // next line would then throw NullReferenceException, so this handler must only be
             // attached to links of that type, as InitNavLinks does.
             ImgWordDispLinkH link = sender as ImgWordDispLinkH;
                  // Only the background and DispLinkColor change on hover, and these are exactly
                  // the two properties the leave handler puts back.
                  link.DispBgColor = Color.FromArgb(int.Parse(sysSetting.NavSelectedBackColor));
                  link.DispLinkColor = Color.FromArgb(int.Parse(sysSetting.NavSelectedForeColor));
                  // The tooltip appears only when panelLeft is exactly 45 pixels wide; at any
                  // other width, for example 44 or 200, the colour change still happens but no
                  // tooltip is shown.
                  if ( panelLeft.Width == 45) {

                      // ToolTip.Show places the text relative to the link control itself, at x =
                      // link.Left + 50 and y = 12, and hides it after 1500 milliseconds. Because
                      // link.Left is the link's offset within its parent, the horizontal position
                      // grows with that offset. A link at Left 0 gets its tooltip 50 pixels from
                      // its own left edge, while one at Left 10 gets it 60 pixels in.
                      toolTip.Show(link.DispText, link, link.Left + 50 , 12, 1500);
                  }
        }
        /// <summary>
        /// InitNavLinks subscribes this handler to U_MouserLeave on every navLink. It puts back the
        /// NavBackColor background and NavForeColor text that InitNavLinks assigned, parsing both
        /// settings again on each leave. The sender is cast with as twice, so a sender of any other
        /// type throws NullReferenceException. This handler does not hide toolTip, so a tooltip
        /// shown on enter is left to its 1500 millisecond duration.
        /// </summary>
        private void NavLink_MouseLeave(object sender, System.EventArgs e) {

                  (sender as ImgWordDispLinkH).DispBgColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavBackColor));
                        (sender as ImgWordDispLinkH).DispLinkColor = System.Drawing.Color.FromArgb(int.Parse(sysSetting.NavForeColor));
             
        }
    }
}
