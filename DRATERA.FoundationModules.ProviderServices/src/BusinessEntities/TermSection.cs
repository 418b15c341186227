/*
 * Holds two lists side by side, student sections and sections. Both are reached through plain
 * get/set properties that do no copying or validation.
 */
using System.Collections.Generic;

namespace DRATERA.FoundationModules.ProviderServices.BusinessEntities
{
    public class TermSection
    {
        /// <summary>
        /// Both fields stay null until their setters run, so reading either property before it is
        /// assigned returns null.
        /// </summary>
        private List<StudentSection> _studentSections;
        private List<Section> _sections;

        public List<StudentSection> StudentSections
        {
            get
            {
                return this._studentSections;
            }
            set
            {
                this._studentSections = value;
            }
        }

        public List<Section> Sections
        {
            get
            {
                return this._sections;
            }
            set
            {
                this._sections = value;
            }
        }

    }
}
