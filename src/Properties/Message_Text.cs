// Stands in for the generated class of the text resources Message_Text.resx (not in the tree).
// As in Properties/Resources.cs, each text answers with its own resource name, since the texts of
// the original resources are not here. Only the names frmUserAdd reads.
namespace JXC
{
    internal class Message_Text
    {
        internal static string UserInfoCheck
        {
            get { return "UserInfoCheck"; }
        }

        internal static string UserInfoCheck2
        {
            get { return "UserInfoCheck2"; }
        }

        internal static string pswNoValidChar
        {
            get { return "pswNoValidChar"; }
        }
    }
}
