namespace DRATERA.CALSARIX.Admin.CourseCopying.DataAccess
{
    /// <summary>
    /// A dummy class for Select that doesn't take any parameters.
    /// </summary>
    public class NullableIdentity
    {
        /// <summary>
        /// Stands in as the identity type for selections that take no parameters, so those calls
        /// still fit ISelectionFactory&lt;T&gt;.
        /// </summary>
        public NullableIdentity()
        { }
    }
}
