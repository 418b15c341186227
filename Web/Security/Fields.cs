using System;
using System.Reflection;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace DRATERA.CALSARIX.Admin.Web.Security
{
    /// <summary>
    /// Copies between an entity's properties and the page's controls named after them: TextBox "txt" + name,
    /// CheckBox "chk" + name. Empty text gives the default of a value type.
    /// </summary>
    public static class Fields
    {
        public static void Copy(object entity, System.Web.UI.Page page, bool toEntity)
        {
            Control main = page.Master.FindControl("Main");
            foreach (PropertyInfo p in entity.GetType().GetProperties())
            {
                TextBox text = main.FindControl("txt" + p.Name) as TextBox;
                CheckBox check = main.FindControl("chk" + p.Name) as CheckBox;
                Type type = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                if (text != null && toEntity)
                    p.SetValue(entity, text.Text.Length == 0 && type != typeof(string) ? null : Convert.ChangeType(text.Text, type), null);
                else if (text != null)
                    text.Text = Convert.ToString(p.GetValue(entity, null));
                if (check != null && toEntity)
                    p.SetValue(entity, check.Checked, null);
                else if (check != null)
                    check.Checked = (bool)p.GetValue(entity, null);
            }
        }
    }
}
