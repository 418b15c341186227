/*
 * A list box that carries a bindable MessageTargetType with no other behavior; the value lives
 * only in a field and is not written to view state here.
 */
using System.ComponentModel;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using DRATERA.CALSARIX.Admin.Messages.BusinessEntities;

namespace CALSARIXCustomControls
{
	/// <summary>
	/// Summary description for TargetsListBox.
	/// </summary>
	[ToolboxData("<{0}:TargetsListBox runat=server></{0}:TargetsListBox>")]
	public class TargetsListBox : System.Web.UI.WebControls.ListBox
	{
		/// <summary>
		/// Holds the enum's zero value until TargetType is set.
		/// </summary>
		private MessageTargetType _messageTargetType;

		[Category("Behavior")]
		[Bindable(true)]
		public virtual MessageTargetType TargetType
		{
			get 
			{
				return _messageTargetType;
			}
			set 
			{
				_messageTargetType = value;
			}
		}
	}
}
