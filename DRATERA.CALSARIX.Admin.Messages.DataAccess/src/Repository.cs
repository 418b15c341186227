/*
 * Generic base that runs data commands against one configured database, leaving command building
 * and row mapping to factory objects passed into each call. Find and FindOne execute a selection
 * factory's command and turn rows into domain objects. Add, Remove and Save execute insert, delete
 * and update commands. Every command and reader is wrapped in using, so each is disposed even when
 * execution throws, and exceptions pass to the caller unchanged.
 */
using System.Collections.Generic;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace DRATERA.CALSARIX.Admin.Messages.DataAccess
{
    public class Repository<TDomainObject>
    {
        private string databaseName;
        private Database db;

        public Repository(string databaseName)
        {
            this.databaseName = databaseName;
            // The Database is created once per repository from the named configuration entry, and
            // every call on this instance shares it.
            this.db = DatabaseFactory.CreateDatabase(databaseName);
        }

        public List<TDomainObject> Find<TIdentity>(ISelectionFactory<TIdentity> selectionFactory,
                                           IDomainObjectFactory<TDomainObject> domainObjectFactory,
                                           TIdentity identity)
        {
          List<TDomainObject> domainObjects = new List<TDomainObject>();
          using (DbCommand dbCommand = selectionFactory.ConstructSelectCommand(this.db, identity))
          {
              using (var reader = this.db.ExecuteReader(dbCommand))
              {
                  // Reads to the end of the results; an empty result gives an empty list, never
                  // null.
                  while (reader.Read())
                  {
                      domainObjects.Add(domainObjectFactory.Construct(reader));
                  }
              }
          }
          return domainObjects;
        }

        public TDomainObject FindOne<TIdentity>(
            ISelectionFactory<TIdentity> selectionFactory,
            IDomainObjectFactory<TDomainObject> domainObjectFactory,
            TIdentity identity)
        {
          TDomainObject domainObject = default(TDomainObject);
          using (DbCommand dbCommand = selectionFactory.ConstructSelectCommand(this.db, identity))
          {
              using (var reader = this.db.ExecuteReader(dbCommand))
              {
                  // Only the first row is used. Further rows are ignored, and no rows leaves the
                  // default value, which is null for a reference type.
                  if (reader.Read())
                  {
                      domainObject = domainObjectFactory.Construct(reader);
                  }
              }
          }
          return domainObject;
        }

        public void Add(IInsertFactory<TDomainObject> insertFactory, TDomainObject domainObj)
        {
            using (DbCommand dbCommand = insertFactory.ConstructInsertCommand(this.db, domainObj))
            {
                this.db.ExecuteNonQuery(dbCommand);
                // Runs after execution because the new ID arrives through an output parameter that
                // the database sets during ExecuteNonQuery.
                insertFactory.SetNewID(this.db, dbCommand, domainObj);
            }
        }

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
