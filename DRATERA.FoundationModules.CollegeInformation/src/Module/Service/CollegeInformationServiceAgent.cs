/*
 * Fetches the full school tree from the service proxy and translates each level with the
 * registered entity translators. Depending on structureType, it builds a linked tree (schools,
 * degree programs, concentrations, terms, each child pointing back to its parent), flat simple
 * lists, or both. The lists and comparers are instance fields filled by
 * GetCollegeProgramConcentrations and then read by FormatSimple and FormatComplex, so those two
 * must run after the loops of the same call. Each call replaces the previous call's results.
 */
using System;
using System.Collections.Generic;
using Microsoft.Practices.CompositeWeb;
using DRATERA.FoundationModules.ProviderServices.Base;
using DRATERA.FoundationModules.ProviderServices.BusinessEntities;
using DRATERA.FoundationModules.Base.Business;
using DRATERA.FoundationModules.ProviderServices.BusinessEntities.Enums;
using DRATERA.FoundationModules.Utilities;
using Microsoft.Practices.ObjectBuilder;

namespace DRATERA.FoundationModules.CollegeInformation.Module.Service
{
    /// <summary>
    /// This is the Service Agent of CollegeInformationModule that exposes the services
    /// CollegeInformationManager implementation
    /// </summary>
    /// 
    public class CollegeInformationServiceAgent : ICollegeInformationServiceAgent
    {
        #region Declarations...
        /// <summary>
        /// The proxy is created only by the injection constructor. With the parameterless
        /// constructor it stays null, and the first proxy call throws.
        /// </summary>
        private DRATERA.FoundationModules.CollegeInformation.ServiceProxy.ICollegeInformationServiceProxy _proxy = null;
        private IEntityTranslatorService _translator = null;
        private IUtilitiesManager _utilitiesManager = null;

        /// <summary>
        /// Both comparers are rebuilt on every call and shared by the nested sorts and the Format
        /// methods. nameComparer is built for Name and codeComparer for Code.
        /// </summary>
        EntityComparer<IBusinessEntity> nameComparer;
        EntityComparer<IBusinessEntity> codeComparer;

        /// <summary>
        /// busSchools holds the linked tree and is only filled when structureType is not Simple.
        /// entityLists is the dictionary returned to the caller.
        /// </summary>
        List<School> busSchools = null;
        Dictionary<string, List<IBusinessEntity>> entityLists = null;

        /// <summary>
        /// These flat lists are only refilled when structureType is not Complex; in Complex mode
        /// they keep whatever an earlier call left.
        /// </summary>
        List<SchoolSimple> busSchoolsSimple = null;
        List<DegreeProgramSimple> busDegreeProgramsSimple = null;
        List<ConcentrationSimple> busConcentrationsSimple = null;
        List<TermSimple> busTermsSimple = null;
        #endregion

        #region Constructor...
        /// <summary>
        /// Constructor with Dependency Injection...
        /// </summary>
        /// <param name="translator"></param>
        ///
        [InjectionConstructor]
        public CollegeInformationServiceAgent(
         [ServiceDependency] IEntityTranslatorService translator,
         [ServiceDependency] IUtilitiesManager utilitiesManager)
        {
            _translator = translator;
            _proxy = new DRATERA.FoundationModules.CollegeInformation.ServiceProxy.CollegeInformationServiceProxy();

            _utilitiesManager = utilitiesManager;
        }

        /// <summary>
        /// Leaves every field null, so this instance needs its services set some other way before
        /// GetCollegeProgramConcentrations is usable.
        /// </summary>
        public CollegeInformationServiceAgent()
        {
        }
        #endregion

        #region ICollegeInformationServiceAgent Members...

        /// <summary>
        /// This method returns List of CollegeProgramConcentrations from the
        /// service proxy's List of ServiceEntity Tree
        /// </summary>        
        /// <returns>List<IBusinessEntity></returns>
        ///
        public Dictionary<string, List<IBusinessEntity>>
            GetCollegeProgramConcentrations(BusinessEntityStructureType structureType)
        {
            //Get the service entity...
            DRATERA.FoundationModules.CollegeInformation.ServiceProxy.School[] _serviceSchools =
                _proxy.GetCollegeProgramConcentrations();

            // "Not Complex" covers both Simple and All, so All fills the flat lists and the tree
            // in a single pass over the proxy data.
            if (structureType != BusinessEntityStructureType.Complex)
            {
                busSchoolsSimple = new List<SchoolSimple>();
                busDegreeProgramsSimple = new List<DegreeProgramSimple>();
                busConcentrationsSimple = new List<ConcentrationSimple>();
                busTermsSimple = new List<TermSimple>();
            }
            if (structureType != BusinessEntityStructureType.Simple)
                busSchools = new List<School>();


            nameComparer = new EntityComparer<IBusinessEntity>("Name");
            codeComparer = new EntityComparer<IBusinessEntity>("Code");

            // A single predicate is reused: its PropertyValue is set to the code being looked for
            // just before each Exists call.
            BusinessEntityFindPredicate<string> codePredicate =
                new BusinessEntityFindPredicate<string>("Code", string.Empty);

            //Translate...
            foreach (DRATERA.FoundationModules.CollegeInformation.ServiceProxy.School _serviceSchool in _serviceSchools)
            {
                // The translators registered by the module initializer map each proxy type to its
                // business type. The source objects are walked again below for their children.
                School _school = _translator.Translate<ProviderServices.BusinessEntities.School>(_serviceSchool);
                List<DegreeProgram> _degrees = new List<DegreeProgram>();

                foreach (DRATERA.FoundationModules.CollegeInformation.ServiceProxy.DegreeProgram _serviceDeg in _serviceSchool.DegreePrograms)
                {
                    DegreeProgram _degree = _translator.Translate<ProviderServices.BusinessEntities.DegreeProgram>(_serviceDeg);
                    List<Concentration> _concentrations = new List<Concentration>();

                    foreach (DRATERA.FoundationModules.CollegeInformation.ServiceProxy.Concentration _serviceCon in _serviceDeg.Concentrations)
                    {
                        Concentration _concentration = _translator.Translate<ProviderServices.BusinessEntities.Concentration>(_serviceCon);
                        List<Term> _terms = new List<Term>();

                        foreach (DRATERA.FoundationModules.CollegeInformation.ServiceProxy.Term _serviceTerm in _serviceCon.Terms)
                        {
                            Term _term = _translator.Translate<ProviderServices.BusinessEntities.Term>(_serviceTerm);

                            if (structureType != BusinessEntityStructureType.Simple)
                            {
                                // The back-reference makes the tree two-way, so a term can reach
                                // its concentration, degree program and school.
                                _term.Concentration = _concentration;
                                _terms.Add(_term);
                            }

                            if (structureType != BusinessEntityStructureType.Complex)
                            {
                                TermSimple _termSimple = new TermSimple(_term.ID, _term.Code, _term.Name,
                                    _term.StartDate, _term.EndDate, _term.ShowOnWeb, _term.SourceId, _term.IsReportTerm);

                                // Terms are deduplicated by Code across the whole tree, and the
                                // first one seen is kept. For example, term T1 listed under three
                                // concentrations yields one TermSimple.
                                codePredicate.PropertyValue = _termSimple.Code;
                                if (!busTermsSimple.Exists(codePredicate.FindByValue))
                                    busTermsSimple.Add(_termSimple);
                            }
                        }

                        if (structureType != BusinessEntityStructureType.Simple)
                        {
                            List<IBusinessEntity> _termsIBusinessEntity =
                            _terms.ConvertAll<IBusinessEntity>(ConvertToBusinessEntity);
                            // List<Term> cannot be sorted with an IBusinessEntity comparer
                            // directly. The list is upcast, sorted by code, then cast back into a
                            // new list. List.Sort is not stable, so entries with equal keys may
                            // change order.
                            _termsIBusinessEntity.Sort(codeComparer);

                            _terms.Clear();
                            _terms = _termsIBusinessEntity.ConvertAll<Term>(ConvertToTerm);

                            _concentration.DegreeProgram = _degree;
                            _concentration.Terms = _terms;

                            _concentrations.Add(_concentration);
                        }

                        if (structureType != BusinessEntityStructureType.Complex)
                        {
                            ConcentrationSimple _concentrationSimple = new ConcentrationSimple(_concentration.Code,
                                    _concentration.Name);

                            // Concentrations are deduplicated by Code only. Two concentrations
                            // with the same code under different degree programs become one simple
                            // entry, while the tree keeps both.
                            codePredicate.PropertyValue = _concentrationSimple.Code;
                            if (!busConcentrationsSimple.Exists(codePredicate.FindByValue))
                                busConcentrationsSimple.Add(_concentrationSimple);
                        }
                    }

                    if (structureType != BusinessEntityStructureType.Simple)
                    {
                        List<IBusinessEntity> _concentrationsIBusinessEntity =
                        _concentrations.ConvertAll<IBusinessEntity>(ConvertToBusinessEntity);
                        _concentrationsIBusinessEntity.Sort(nameComparer);

                        _concentrations.Clear();
                        _concentrations = _concentrationsIBusinessEntity.ConvertAll<Concentration>(ConvertToConcentration);

                        _degree.School = _school;
                        _degree.Concentrations = _concentrations;

                        _degrees.Add(_degree);
                    }

                    if (structureType != BusinessEntityStructureType.Complex)
                    {
                        // Degree programs, unlike terms and concentrations, are added to the flat
                        // list without a duplicate check.
                        DegreeProgramSimple _simpleDeg = new DegreeProgramSimple(_degree.ID, _degree.Code,
                            _degree.Name, _degree.Status, _degree.TypeId, _degree.Level, _degree.Degree,
                            _degree.Major, _degree.Specialization, _degree.ProgramType,
                            _degree.SourceId, _degree.ProgramCategory);

                        busDegreeProgramsSimple.Add(_simpleDeg);
                    }
                }

                if (structureType != BusinessEntityStructureType.Simple)
                {
                    List<IBusinessEntity> _degreesIBusinessEntity =
                    _degrees.ConvertAll<IBusinessEntity>(ConvertToBusinessEntity);
                    _degreesIBusinessEntity.Sort(nameComparer);

                    _degrees.Clear();
                    _degrees = _degreesIBusinessEntity.ConvertAll<DegreeProgram>(ConvertToDegreeProgram);

                    // A new Institution with fixed values is made for every school, so schools
                    // never share an Institution instance.
                    Institution institution = new Institution("W1", "Melmedor");

                    _school.Institution = institution;
                    _school.DegreePrograms = _degrees;

                    busSchools.Add(_school);
                }

                if (structureType != BusinessEntityStructureType.Complex)
                {
                    // Simple schools are not deduplicated either.
                    SchoolSimple _simpleSchool = new SchoolSimple(_school.ID, _school.Code,
                        _school.Name, _school.ServiceGroupId);

                    busSchoolsSimple.Add(_simpleSchool);
                }
            }

            // Rebuilt on every call, so each key below is added at most once and Dictionary.Add
            // cannot throw on a duplicate key.
            entityLists = new Dictionary<string, List<IBusinessEntity>>();
            // An enum value other than these three returns an empty dictionary, even though the
            // flat lists may have been filled.
            switch (structureType)
            {
                case BusinessEntityStructureType.All:
                    FormatSimple();
                    FormatComplex();
                    break;
                case BusinessEntityStructureType.Simple:
                    FormatSimple();
                    break;
                case BusinessEntityStructureType.Complex:
                    FormatComplex();
                    break;
            }

            //return the List of IBusiness Entity..
            return entityLists;
        }

        /// <summary>
        /// An identity conversion used only to upcast a typed list for sorting. The ConvertTo
        /// methods below cast back and throw InvalidCastException if an element is of another type.
        /// </summary>
        private IBusinessEntity ConvertToBusinessEntity(IBusinessEntity entity)
        {
            return entity;
        }

        private School ConvertToSchool(IBusinessEntity entity)
        {
            return (School)entity;
        }

        private DegreeProgram ConvertToDegreeProgram(IBusinessEntity entity)
        {
            return (DegreeProgram)entity;
        }

        private Concentration ConvertToConcentration(IBusinessEntity entity)
        {
            return (Concentration)entity;
        }

        private Term ConvertToTerm(IBusinessEntity entity)
        {
            return (Term)entity;
        }

        /// <summary>
        /// Reads busSchools, so it may only run when the same call built the tree, that is, for
        /// Complex or All. Schools are sorted by name under the key SchoolsComplex.
        /// </summary>
        private void FormatComplex()
        {
            List<IBusinessEntity> _schoolsIBusinessEntity =
                busSchools.ConvertAll<IBusinessEntity>(ConvertToBusinessEntity);
            _schoolsIBusinessEntity.Sort(nameComparer);

            entityLists.Add("SchoolsComplex", _schoolsIBusinessEntity);
        }

        /// <summary>
        /// Adds four entries under the keys Schools, SchoolDegreePrograms, Concentrations and
        /// Terms. It relies on the four simple lists having been created in this call, which
        /// happens for Simple or All.
        /// </summary>
        private void FormatSimple()
        {
            //Schools..
            List<IBusinessEntity> _schoolsIBusinessEntitySimple =
                busSchoolsSimple.ConvertAll<IBusinessEntity>(ConvertToBusinessEntity);
            _schoolsIBusinessEntitySimple.Sort(nameComparer);

            entityLists.Add("Schools", _schoolsIBusinessEntitySimple);
            //DegreePrograms..
            List<IBusinessEntity> _degreePrograms =
                busDegreeProgramsSimple.ConvertAll<IBusinessEntity>(ConvertToBusinessEntity);
            _degreePrograms.Sort(nameComparer);

            entityLists.Add("SchoolDegreePrograms", _degreePrograms);
            //Concentrations..
            List<IBusinessEntity> _concentrations =
                busConcentrationsSimple.ConvertAll<IBusinessEntity>(ConvertToBusinessEntity);
            _concentrations.Sort(nameComparer);

            entityLists.Add("Concentrations", _concentrations);
            //Terms..
            List<IBusinessEntity> _terms =
                busTermsSimple.ConvertAll<IBusinessEntity>(ConvertToBusinessEntity);
            // Terms are ordered by code rather than by name, matching the term order inside the
            // tree.
            _terms.Sort(codeComparer);

            entityLists.Add("Terms", _terms);
        }
        #endregion
    }
}
