/*
 * Checks the college, degree program, concentration and term data that
 * GetCollegeProgramConcentrations returns for each BusinessEntityStructureType, and the name order
 * EntityComparer gives. One manager, taken from the loaded Shell, Utilities and ProviderServices
 * modules, serves every test. Names turns a list into one comma-joined string so a whole list is
 * compared in a single assertion.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.Web;
using DRATERA.FoundationModules.Base.Business;
using DRATERA.FoundationModules.CollegeInformation.Module;
using DRATERA.FoundationModules.ProviderServices.BusinessEntities;
using DRATERA.FoundationModules.ProviderServices.BusinessEntities.Enums;
using Microsoft.Practices.CompositeWeb;
using Xunit;

namespace CALSARIX.Tests
{
    // Runs against the college information stand-in (stubs/Services, data in college.xml).
    public class CollegeInformationTests
    {
        /// <summary>
        /// Static, so the modules load once when the class is first used and all three tests share
        /// this manager.
        /// </summary>
        private static readonly IProviderServiceManager Manager = Load();

        private static IProviderServiceManager Load()
        {
            return TestConfig.LoadModules(null, "Shell", "Utilities", "ProviderServices").Services.Get<IProviderServiceManager>(true);
        }

        /// <summary>
        /// Joins Name, or Code when codes is set; terms are compared by code below.
        /// </summary>
        private static string Names(IEnumerable<IBusinessEntity> list, bool codes = false)
        {
            return string.Join(",", list.Select(e => codes ? e.Code : e.Name));
        }

        [Fact]
        public void AllGivesSortedFlatListsAndTheLinkedTree()
        {
            Dictionary<string, List<IBusinessEntity>> all = Manager.GetCollegeProgramConcentrations(BusinessEntityStructureType.All);

            // Assert.Equal compares the keys as a sequence, so the dictionary's key order is part
            // of the expected result.
            Assert.Equal(new[] { "Schools", "SchoolDegreePrograms", "Concentrations", "Terms", "SchoolsComplex" }, all.Keys);
            Assert.Equal("College of Arts and Sciences,School of Business,School of Nursing and Health", Names(all["Schools"]));
            // Programs keep one entry per school they belong to; concentrations and terms are kept once per code.
            Assert.Equal("Business Administration,Computer Science,Health Informatics,Health Informatics,Master of Business Administration,Nursing", Names(all["SchoolDegreePrograms"]));
            Assert.Equal("Accounting,Data Analytics,Marketing,Registered Nursing,Software Engineering", Names(all["Concentrations"]));
            Assert.Equal("201710,201720,201730", Names(all["Terms"], true));

            // Index 0 is the arts college because the tree keeps the same name order as the flat
            // list of schools.
            School arts = (School)all["SchoolsComplex"][0];
            Assert.Equal("College of Arts and Sciences", arts.Name);
            Assert.Equal("Melmedor", arts.Institution.Name);
            Assert.Equal("Computer Science,Health Informatics", Names(arts.DegreePrograms));
            DegreeProgram computing = arts.DegreePrograms[0];
            // Assert.Same checks reference identity, so each child must point back at the very
            // parent object it is listed under.
            Assert.Same(arts, computing.School);
            Assert.Equal("Data Analytics,Software Engineering", Names(computing.Concentrations));
            // Index 1 is Software Engineering, after Data Analytics in name order.
            Concentration software = computing.Concentrations[1];
            Assert.Same(computing, software.DegreeProgram);
            Assert.Equal("201710,201720,201730", Names(software.Terms, true));
            Assert.Same(software, software.Terms[0].Concentration);
            Assert.Equal("Computing", computing.Specialization);
            Assert.Equal(new DateTime(2017, 8, 28), software.Terms[0].StartDate);
        }

        [Fact]
        public void SimpleGivesOnlyTheFlatListsAndComplexOnlyTheTree()
        {
            Assert.Equal(new[] { "Schools", "SchoolDegreePrograms", "Concentrations", "Terms" }, Manager.GetCollegeProgramConcentrations(BusinessEntityStructureType.Simple).Keys);
            // Single fails unless exactly one key is SchoolsComplex; the other keys of the Complex
            // result are not checked.
            List<IBusinessEntity> tree = Manager.GetCollegeProgramConcentrations(BusinessEntityStructureType.Complex).Single(k => k.Key == "SchoolsComplex").Value;
            Assert.Equal("College of Arts and Sciences,School of Business,School of Nursing and Health", Names(tree));
        }

        [Fact]
        public void SortingByNamePutsAnEntityWithoutANameFirst()
        {
            List<IBusinessEntity> schools = new List<IBusinessEntity> { new SchoolSimple { Name = "Nursing" }, new SchoolSimple(), new SchoolSimple { Name = "Arts" } };
            schools.Sort(new EntityComparer<IBusinessEntity>("Name"));
            // The school with no Name set gives an empty field, so the joined string starts with a
            // comma.
            Assert.Equal(",Arts,Nursing", Names(schools));
        }
    }
}
