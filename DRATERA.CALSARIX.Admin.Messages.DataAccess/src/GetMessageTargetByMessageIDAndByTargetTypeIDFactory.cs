/*
 * Turns the current row of a data reader into a MessageTarget, copying five columns by name onto
 * the matching properties.
 */
using System.Data;
using DRATERA.CALSARIX.Admin.Messages.BusinessEntities;

namespace DRATERA.CALSARIX.Admin.Messages.DataAccess
{
    class GetMessageTargetByMessageIDAndByTargetTypeIDFactory : IDomainObjectFactory<MessageTarget>
    {
        /// <summary>
        /// Reads only the row the reader is already on; the caller advances it with Read before
        /// each call.
        /// </summary>
        public MessageTarget Construct(IDataReader reader)
        {
            var domainObject = new MessageTarget();
            int index;
            // GetOrdinal finds each column by name, so column order in the result set does not
            // matter, but a missing column throws IndexOutOfRangeException.
            index = reader.GetOrdinal(@"TargetTypeID");
            // A NULL column is skipped and leaves the property as new MessageTarget() set it; for
            // example, a row whose Description is NULL yields a target with its initial
            // Description.
            if (reader.IsDBNull(index) == false)
            {
                domainObject.TargetTypeID = reader.GetInt32(index);
            }
            index = reader.GetOrdinal(@"TargetID");
            if (reader.IsDBNull(index) == false)
            {
                domainObject.TargetID = reader.GetString(index);
            }
            index = reader.GetOrdinal(@"MessageTargetID");
            if (reader.IsDBNull(index) == false)
            {
                domainObject.MessageTargetID = reader.GetInt32(index);
            }
            index = reader.GetOrdinal(@"MessageID");
            if (reader.IsDBNull(index) == false)
            {
                domainObject.MessageID = reader.GetInt32(index);
            }
            index = reader.GetOrdinal(@"Description");
            if (reader.IsDBNull(index) == false)
            {
                domainObject.Description = reader.GetString(index);
            }

            return domainObject;
        }
    }
}
