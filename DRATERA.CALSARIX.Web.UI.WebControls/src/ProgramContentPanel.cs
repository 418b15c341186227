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
                List<string> _groupNames = new List<string>();
                foreach (ProgramContentGroup pcg in _programContentGroups)
                {
                    _groupNames.Add(pcg.GroupName);
                }
                return _groupNames;
            }
        }

        public Dictionary<string, List<ContentItem>> GroupContent
        {
            set
            {
                ObjectContainerDataSource _dataSource = null;
                foreach (ProgramContentGroup pcg in _programContentGroups)
                {
                    _dataSource = (ObjectContainerDataSource)pcg.Parent.FindControl(pcg.DataSourceID);
                    _dataSource.DataSource = value[pcg.GroupName];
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
            Control _control = this.Page.LoadControl(virtualPath);
            this.Controls.Add(_control);
            foreach (Control c in _control.Controls)
            {
                if (c is ProgramContentGroup)
                {
                    _programContentGroups.Add((ProgramContentGroup)c);
                }
            }
        }
    }
}
