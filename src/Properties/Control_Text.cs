// Stands in for the generated class of the text resources Control_Text.resx (not in the tree).
// As in Properties/Resources.cs, each text answers with its own resource name, since the texts of
// the original resources are not here. Only the names frmUserAdd reads.
namespace JXC
{
    internal class Control_Text
    {
        internal static string User_Info
        {
            get { return "User_Info"; }
        }

        internal static string ProprietaryUser
        {
            get { return "ProprietaryUser"; }
        }

        internal static string NoProject
        {
            get { return "NoProject"; }
        }

        internal static string UserNameCheck
        {
            get { return "UserNameCheck"; }
        }
    }
}
