/*
 * Hosts a loaded user control and feeds content to the ProgramContentGroup repeaters inside it.
 * Build must run first: it loads the control from a virtual path, adds it to this panel, and
 * records each group among its direct children. GroupNames and GroupContent then walk that list in
 * the same order. GroupNames reports which groups exist, and GroupContent hands each group its
 * item list through the group's data source.
 */
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;
using Microsoft.Practices.Web.UI.WebControls;
using DRATERA.FoundationModules.ProgramContent.BusinessEntities;


namespace DRATERA.CALSARIX.Web.UI.WebControls
{
    public class ProgramContentPanel : Panel
    {

        private List<ProgramContentGroup> _programContentGroups = new List<ProgramContentGroup>();
        
        private string _panelGroup = string.Empty;
        public string PanelGroup
        {
            // The ID is not yet set when the constructor runs, so the default group is read here.
            get { return _panelGroup ?? this.ID; }
            set { _panelGroup = value; }
        }


        public List<string> GroupNames
        {
            get
            {
                List<string> groupNames = new List<string>();
                foreach (ProgramContentGroup pcg in _programContentGroups)
                {
                    groupNames.Add(pcg.GroupName);
                }
                return groupNames;
            }
        }

        public Dictionary<string, List<ContentItem>> GroupContent
        {
            set
            {
                ObjectContainerDataSource dataSource = null;
                foreach (ProgramContentGroup pcg in _programContentGroups)
                {
                    // Each group's DataSourceID must name an ObjectContainerDataSource in the
                    // group's parent naming container. The dictionary needs a key for every group
                    // name, since the Dictionary indexer throws KeyNotFoundException on a missing
                    // key.
                    dataSource = (ObjectContainerDataSource)pcg.Parent.FindControl(pcg.DataSourceID);
                    dataSource.DataSource = value[pcg.GroupName];
                }
            }

        }

        public bool ShowError
        {
            set
            {
                Label lblError = (Label)this.FindControl("lblError");
                if (lblError != null) lblError.Visible = value;
            }
        }

        public ProgramContentPanel()
        {
            if (_panelGroup == string.Empty)
                _panelGroup = this.ID;
        }


        public void Build(string virtualPath)
        {
            Control loadedControl = this.Page.LoadControl(virtualPath);
            this.Controls.Add(loadedControl);
            // Only direct children are checked, so a group nested deeper inside the loaded control
            // is not recorded.
            foreach (Control c in loadedControl.Controls)
            {
                if (c is ProgramContentGroup)
                {
                    _programContentGroups.Add((ProgramContentGroup)c);
                }
            }
        }
    }
}
