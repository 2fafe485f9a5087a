/*
 * Routes a selection in the form's menu tree to a handler method of frmMain by matching the
 * selected node's caption. The caption is trimmed and compared in turn against strings returned by
 * lbWB73ECfnQFvURdQd.pvlE7kMsLZB for fixed numeric arguments, and the first equal string decides
 * which method runs. Most targets receive the original sender and event arguments, while a group
 * of them take no parameters. Any exception raised while matching or inside the chosen handler is
 * shown to the user through TMsgBox and written to the log file named by TConst.LogFileName.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Imaging;
using com.PelraVo.Common;
using amE1bfQZ3e6GFiIY4S;
namespace JXC
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Runs after a tree node becomes selected and carries out one action or none. The tests
        /// form a single if/else-if chain, so evaluation stops at the first match. If two numeric
        /// arguments ever produced the same string, only the earlier branch could be reached. A
        /// caption that matches none of the strings falls through silently, with no message and no
        /// log entry.
        /// </summary>
        private void menuTree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // The try block covers both the lookup and the dispatched call. Faults thrown by any
            // handler below are therefore reported by the catch at the end of this method instead
            // of escaping to the WinForms message loop.
            try
            {
                // Trim removes leading and trailing whitespace, so a caption padded with spaces
                // still matches. The == comparison that follows is ordinal and case-sensitive, so
                // differences in letter case or inner spacing still cause a mismatch. If e.Node
                // were null, reading Text here would throw a NullReferenceException, which the
                // catch turns into an error message.
                string text = e.Node.Text.Trim();
                // pvlE7kMsLZB is called afresh for each test and nothing here caches the returned
                // strings. Selecting a node that matches the k-th branch therefore costs k calls,
                // and a caption that matches nothing costs one call per branch.
                if (text == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(5740))
                {
                    // Handlers that take (sender, e) get the same event arguments this method
                    // received. They can inspect e.Node themselves if they need more than the
                    // caption used to choose them.
                    pu5w9kgGWT(sender, e);
                }
                else if (text == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(5762))
                {
                    vH2wxROvw4(sender, e);
                }
                else if (text == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(5784))
                {
                    // Example: for a caption equal to the string returned for 5784, the tests for
                    // 5740 and 5762 fail and this test succeeds. XqawYB6ja8 then runs with the
                    // original arguments, and no later branch is evaluated.
                    XqawYB6ja8(sender, e);
                }
                else if (text == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(5800))
                {
                    SlqwbpAhUX(sender, e);
                }
                else if (text == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(5816))
                {
                    YwZwGqMltm(sender, e);
                }
                else if (text == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(5832))
                {
                    GBjwsObFFA(sender, e);
                }
                else if (text == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(5852))
                {
                    tdwwdHY431(sender, e);
                }
                else if (text == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(5872))
                {
                    tstwC3uuoL(sender, e);
                }
                else if (text == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(5894))
                {
                    CDSwubNJCS(sender, e);
                }
                else if (text == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(5916))
                {
                    GWj1TyNIZu(sender, e);
                }
                else if (text == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(3468))
                {
                    // The numeric arguments are not in ascending order (3468 follows 5916). A
                    // branch's position in this chain, not its number, decides when it is tested.
                    // A new caption can go anywhere in the chain as long as its string differs
                    // from every existing one.
                    XLxy5t62ZU(sender, e);
                }
                else if (text == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(5942))
                {
                    jfw1Hp1UNF(sender, e);
                }
                else if (text == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(4712))
                {
                    kuh15otsNC(sender, e);
                }
                else if (text == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(3658))
                {
                    hYm1Pi0KZ9(sender, e);
                }
                else if (text == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(4744))
                {
                    aZL1SKEOrS(sender, e);
                }
                else if (text == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(3690))
                {
                    l6y1W5bcUa(sender, e);
                }
                else if (text == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(5970))
                {
                    qQ21IWbXxg(sender, e);
                }
                else if (text == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(4532))
                {
                    FQG1kXb3nS(sender, e);
                }
                else if (text == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(4776))
                {
                    nRv1Oj3JM4(sender, e);
                }
                else if (text == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(3722))
                {
                    alA1tObfww(sender, e);
                }
                else if (text == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(4808))
                {
                    hHM1QctahB(sender, e);
                }
                else if (text == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(3754))
                {
                    PP713qGaAa(sender, e);
                }
                else if (text == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(5998))
                {
                    zA41cAJoX5(sender, e);
                }
                else if (text == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(6028))
                {
                    B14wPfOnPE(sender, e);
                }
                else if (text == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(3858))
                {
                    zpq1GDjxYv(sender, e);
                }
                else if (text == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(4574))
                {
                    jGU1FBtQx6(sender, e);
                }
                else if (text == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1626))
                {
                    CfYfHc4CEe(sender, e);
                }
                else if (text == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1658))
                {
                    YWmfId9Cg5(sender, e);
                }
                else if (text == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(5562))
                {
                    PJL1jl1MLO(sender, e);
                }
                else if (text == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1744))
                {
                    edAfSMCHqp(sender, e);
                }
                else if (text == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(2946))
                {
                    duoyYuRaXl(sender, e);
                }
                else if (text == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1774))
                {
                    tiWfOeLTyO(sender, e);
                }
                else if (text == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(3584))
                {
                    vJ51w82Lo2(sender, e);
                }
                else if (text == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1596))
                {
                    AZRfchgLrf(sender, e);
                }
                else if (text == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(2916))
                {
                    DJCyxTPvSq(sender, e);
                }
                else if (text == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(3072))
                {
                    YiPyJLLQS1(sender, e);
                }
                else if (text == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(6056))
                {
                    kGvwljNDgS(sender, e);
                }
                else if (text == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(2852))
                {
                    fkHyvP1yOx(sender, e);
                }
                else if (text == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(6074))
                {
                    cjUwBA3KFj(sender, e);
                }
                else if (text == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(3026))
                {
                    xGcyaoITUI(sender, e);
                }
                else if (text == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(2884))
                {
                    cJXy9v1bQF(sender, e);
                }
                else if (text == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(6092))
                {
                    VMUwvKd5WN(sender, e);
                }
                else if (text == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(3118))
                {
                    CW4ymJuwYc(sender, e);
                }
                else if (text == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(2976))
                {
                    Gw3yb2MafL(sender, e);
                }
                else if (text == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1954))
                {
                    wQWfCClPgo(sender, e);
                }
                else if (text == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1924))
                {
                    rTafLQx4PL(sender, e);
                }
                else if (text == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(3614))
                {
                    x4x1EAC0ke(sender, e);
                }
                else if (text == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(6114))
                {
                    lJmyBZl7lK(sender, e);
                }
                else if (text == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1892))
                {
                    A4kf7bimrm(sender, e);
                }
                else if (text == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1860))
                {
                    ttkfjvrmJ8(sender, e);
                }
                else if (text == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(3228))
                {
                    mrgyKmvVUf(sender, e);
                }
                else if (text == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(5532))
                {
                    Dik1pfccNF(sender, e);
                }
                else if (text == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(2156))
                {
                    UAcy1x9e2I(sender, e);
                }
                else if (text == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(2190))
                {
                    IvyywFlo4r(sender, e);
                }
                else if (text == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(2758))
                {
                    iG2y3qkxA7(sender, e);
                }
                else if (text == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(2014))
                {
                    YTBfoLgERW(sender, e);
                }
                else if (text == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(2728))
                {
                    cUqytk768y(sender, e);
                }
                else if (text == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(2044))
                {
                    TTkyguYHnU(sender, e);
                }
                else if (text == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(2788))
                {
                    Hqtye7DC6V(sender, e);
                }
                else if (text == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1984))
                {
                    oyOfrwTPPM(sender, e);
                }
                else if (text == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(2698))
                {
                    WR0yW19SM7(sender, e);
                }
                else if (text == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(2074))
                {
                    Xxnyf6gQtW(sender, e);
                }
                else if (text == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(4840))
                {
                    LHU1ss2xXu(sender, e);
                }
                else if (text == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(6130))
                {
                    xFUw5IFkkp(sender, e);
                }
                else if (text == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(3376))
                {
                    O3GyXSnKV0(sender, e);
                }
                else if (text == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(6150))
                {
                    EHqy2NroPv(sender, e);
                }
                else if (text == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(6170))
                {
                    kIKyh1FFWk(sender, e);
                }
                else if (text == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(6186))
                {
                    HMby6D0sC2(sender, e);
                }
                else if (text == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(6202))
                {
                    Ke6yqB3VHI(sender, e);
                }
                else if (text == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(6218))
                {
                    j21f24GqA3(sender, e);
                }
                else if (text == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(6230))
                {
                    // From here down to the branch for 6414, the targets are called without
                    // arguments. They cannot see which node was selected or which control raised
                    // the event, so passing sender and e to them would need a change to their
                    // signatures.
                    atBw0t1yqh();
                }
                else if (text == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(6244))
                {
                    s0iwExuQKM();
                }
                else if (text == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(6258))
                {
                    EgHw1dRxTO();
                }
                else if (text == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(6274))
                {
                    d0PwwtSpeo();
                }
                else if (text == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(6288))
                {
                    v8QwfshAxV();
                }
                else if (text == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(6308))
                {
                    Kel1CWO60L();
                }
                else if (text == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(6322))
                {
                    uG51uYGh3O();
                }
                else if (text == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(6336))
                {
                    th01A2LUjY();
                }
                else if (text == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(6350))
                {
                    Ecg1rXdVLi();
                }
                else if (text == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(6364))
                {
                    B6g18ymyTB();
                }
                else if (text == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(6382))
                {
                    tHl1zE5ErM();
                }
                else if (text == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(6398))
                {
                    lSj1oGZqSI();
                }
                else if (text == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(6414))
                {
                    ptVwg1mMew();
                }
                else if (text == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(3258))
                {
                    // From this branch onward the chain returns to handlers that take sender and
                    // e.
                    MoWyRyvvOp(sender, e);
                }
                else if (text == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(3294))
                {
                    xPRyc1dsr8(sender, e);
                }
                else if (text == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(6432))
                {
                    zsEyVUsBZ6(sender, e);
                }
                else if (text == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(6454))
                {
                    OgFyDfP7Ki(sender, e);
                }
                else if (text == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(6476))
                {
                    eW2wJDJKvQ(sender, e);
                }
                else if (text == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(6502))
                {
                    // UcKwyh5Jks is the only parameterless target after the block above; every
                    // neighbouring branch here forwards sender and e.
                    UcKwyh5Jks();
                }
                else if (text == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(6526))
                {
                    ysGwRvMZ1r(sender, e);
                }
                else if (text == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(6548))
                {
                    JMXwKyPJDI(sender, e);
                }
                else if (text == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(6570))
                {
                    zEK1geOVJi(sender, e);
                }
                else if (text == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(6582))
                {
                    y101fsRTdO(sender, e);
                }
                else if (text == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(6594))
                {
                    xJe10NHTuI(sender, e);
                }
                else if (text == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(6606))
                {
                    aHIE7k9Bao(sender, e);
                }
                else if (text == lbWB73ECfnQFvURdQd.pvlE7kMsLZB(6628))
                {
                    // This is the final test. A caption that fails it leaves the method with no
                    // action taken and nothing reported.
                    N6IEj3fYvT(sender, e);
                }
            }
            catch (Exception ex)
            {
                // The user sees only the exception message. The exception type and stack trace are
                // not shown here or passed to the log.
                TMsgBox.showError(ex.Message);
                // A new TLog is created for each error, using the file name from
                // TConst.LogFileName. ErrorLog is called only after TMsgBox.showError returns. If
                // either call throws, that exception is not caught here and leaves the handler.
                new TLog(TConst.LogFileName)
                {
                    // Text here is the form's own Text property, not the local text variable that
                    // holds the node caption. The log therefore records which form failed but not
                    // which menu item was selected.
                    PageName = Text,
                    Message = ex.Message
                }.ErrorLog();
            }
        }
    }
}
