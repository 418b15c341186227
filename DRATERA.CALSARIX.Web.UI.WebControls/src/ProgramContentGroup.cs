/*
 * Turns each bound content item's link text into live controls inside a repeater row. On each
 * ItemDataBound the row's data item is read as a ContentItem, and its Link is placed after a
 * Control directive and a Register directive that maps prefix cc to this assembly. The page parses
 * that markup, and the resulting controls are moved into the row's placeholder named by
 * ItemControlName. GroupName is the key the panel uses to find this group's content.
 */
using System.Web.UI;
using System.Web.UI.WebControls;
using DRATERA.FoundationModules.ProgramContent.BusinessEntities;


namespace DRATERA.CALSARIX.Web.UI.WebControls
{
    public class ProgramContentGroup : Repeater
    {

        private string _itemControlName = "phLink";
        public string ItemControlName
        {
            get { return _itemControlName; }
            set { _itemControlName = value; }
        }

        private string _programName = string.Empty;
        public string ProgramName
        {
            get { return _programName; }
            set { _programName = value; }
        }

        private string _groupName = string.Empty;
        public string GroupName
        {
            get { return _groupName; }
            set { _groupName = value; }
        }

        public ProgramContentGroup()
        {

        }
        protected override void OnItemDataBound(RepeaterItemEventArgs e)
        {
            base.OnItemDataBound(e);
            ContentItem ci = (ContentItem)e.Item.DataItem;

            string markup = "<%@ Control LinePragmas='false' %><%@ Register Assembly='DRATERA.CALSARIX.Web.UI.WebControls' Namespace='DRATERA.CALSARIX.Web.UI.WebControls' TagPrefix='cc' %>";
            markup += ci.Link;

            Control parsedControl = Page.ParseControl(markup);
            // The item template must hold a PlaceHolder with this ID, phLink by default; if none
            // is found the parsed controls are dropped.
            PlaceHolder phLink = (PlaceHolder)e.Item.FindControl(_itemControlName);
            if (phLink != null)
            {
                // Adding a control moves it out of the parsed container: every one is taken, none when the link is empty.
                while (parsedControl.Controls.Count > 0)
                    phLink.Controls.Add(parsedControl.Controls[0]);
            }
        }
    }
}
