/*
 * Adds a bindable Value property to a radio button list over an enumeration; it reads the selected
 * value and, when set, selects the first item whose value matches exactly.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using EnumControls;

namespace CALSARIXCustomControls
{
	[ToolboxData("<{0}:EnumeratedRadioButton runat=server></{0}:EnumeratedRadioButton>")]
	public class EnumeratedRadioButton : EnumControls.RadioButtonEnum
	{
		[Category("Behavior")]
		[Bindable(true)]
		public virtual String  Value
		{
			get 
			{
				return this.SelectedValue;
			}
			set 
			{
				foreach(ListItem li in this.Items)
				{
					if(li.Value == value)
					{
						// Selection changes only on a match, so an unmatched value keeps the
						// current selection.
						this.ClearSelection();
						li.Selected = true;
						break;
					}
				}
			}
		}
	}
}
