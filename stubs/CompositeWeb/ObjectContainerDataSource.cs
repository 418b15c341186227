// Stand-in for the Web Client Software Factory (WCSF) web controls: ObjectContainerDataSource, a data source
// control whose DataSource (set in code) is what the control bound to it through DataSourceID selects.
using System;
using System.Collections;
using System.Web.UI;

namespace Microsoft.Practices.Web.UI.WebControls
{
    public class ObjectContainerDataSource : DataSourceControl
    {
        private readonly ObjectContainerDataSourceView _view;

        public ObjectContainerDataSource()
        {
            _view = new ObjectContainerDataSourceView(this);
        }

        /// <summary>Setting it makes the bound control bind again.</summary>
        public object DataSource
        {
            set { _view.SetData((IEnumerable)value); }
        }

        protected override DataSourceView GetView(string viewName)
        {
            return _view;
        }

        private class ObjectContainerDataSourceView : DataSourceView
        {
            private IEnumerable _data;

            public ObjectContainerDataSourceView(IDataSource owner) : base(owner, "DefaultView")
            {
            }

            public void SetData(IEnumerable data)
            {
                _data = data;
                OnDataSourceViewChanged(EventArgs.Empty);
            }

            protected override IEnumerable ExecuteSelect(DataSourceSelectArguments arguments)
            {
                return _data;
            }
        }
    }
}
