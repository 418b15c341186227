// Stand-in for the EnumControls library's RadioButtonEnum, written from its caller
// (CALSARIXCustomControls.EnumeratedRadioButton): one radio button per member of an enum.
using System;
using System.Web.UI.WebControls;

namespace EnumControls
{
    public class RadioButtonEnum : RadioButtonList
    {
        /// <summary>Assembly-qualified name of the enum; its members become the items (text = name, value = number).</summary>
        public string EnumType { get; set; }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            if (EnumType != null)
            {
                Type type = Type.GetType(EnumType, true);
                foreach (object member in Enum.GetValues(type))
                {
                    Items.Add(new ListItem(member.ToString(), Enum.Format(type, member, "D")));
                }
            }
        }
    }
}
