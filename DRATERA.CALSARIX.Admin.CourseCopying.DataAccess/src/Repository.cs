/*
 * Generic data access over an Enterprise Library Database. Callers pass factories that build each
 * DbCommand and turn reader rows into objects, and the repository runs the command and disposes
 * it. Find reads the results row by row, FindOne takes the first result of Find, and Add, Remove
 * and Save each run a non-query. The class opens no transaction of its own, so two calls are never
 * grouped.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace DRATERA.CALSARIX.Admin.CourseCopying.DataAccess
{
    /// <summary>
    /// Runs the commands the factories build on the named database and turns the rows into objects.
    /// </summary>
    public class Repository<TDomainObject>
    {
        private Database db;

        public Repository(string databaseName)
        {
            // Resolves the database by its configured name once per repository instance, so every
            // command of this instance goes to the same database.
            this.db = DatabaseFactory.CreateDatabase(databaseName);
        }

        public List<TDomainObject> Find<TIdentity>(ISelectionFactory<TIdentity> selectionFactory,
                                           IDomainObjectFactory<TDomainObject> domainObjectFactory,
                                           TIdentity identity)
        {
            List<TDomainObject> domainObjects = new List<TDomainObject>();
            // Both the command and the reader are disposed even if the row factory throws partway
            // through.
            using (DbCommand dbCommand = selectionFactory.ConstructSelectCommand(this.db, identity))
            {
                using (IDataReader reader = this.db.ExecuteReader(dbCommand))
                {
                    while (reader.Read())
                    {
                        // Rows are added in the order the query returns them. No rows gives an
                        // empty list, never null.
                        domainObjects.Add(domainObjectFactory.Construct(reader));
                    }
                }
            }
            return domainObjects;
        }

        /// <summary>
        /// The first row, or null when there is none.
        /// </summary>
        public TDomainObject FindOne<TIdentity>(ISelectionFactory<TIdentity> selectionFactory,
                                           IDomainObjectFactory<TDomainObject> domainObjectFactory,
                                           TIdentity identity)
        {
            List<TDomainObject> domainObjects = Find(selectionFactory, domainObjectFactory, identity);
            // The whole result is still read and built before the first item is taken, so a query
            // matching many rows costs as much as Find. With no rows, default is null for class
            // types.
            return domainObjects.Count > 0 ? domainObjects[0] : default(TDomainObject);
        }

        public void Add(IInsertFactory<TDomainObject> insertFactory, TDomainObject domainObj)
        {
            using (DbCommand dbCommand = insertFactory.ConstructInsertCommand(this.db, domainObj))
            {
                this.db.ExecuteNonQuery(dbCommand);
                // Runs after the insert while the command is still alive, so the factory can read
                // values off the executed command back into the object.
                insertFactory.SetNewID(this.db, dbCommand, domainObj);
            }
        }

        /// <summary>
        /// Takes its own identity type instead of the domain object, so a delete can be keyed by an
        /// id alone.
        /// </summary>
        public void Remove<TIdentityObject>(IDeleteFactory<TIdentityObject> deleteFactory, TIdentityObject identityObj)
        {
            using (DbCommand dbCommand = deleteFactory.ConstructDeleteCommand(this.db, identityObj))
            {
                this.db.ExecuteNonQuery(dbCommand);
            }
        }

        public void Save(IUpdateFactory<TDomainObject> updateFactory, TDomainObject domainObj)
        {
            using (DbCommand dbCommand = updateFactory.ConstructUpdateCommand(this.db, domainObj))
            {
                this.db.ExecuteNonQuery(dbCommand);
            }
        }
    }
}
