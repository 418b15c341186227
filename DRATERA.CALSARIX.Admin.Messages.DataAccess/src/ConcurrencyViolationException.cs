namespace DRATERA.CALSARIX.Admin.Messages.DataAccess
{
   using System;
   using System.Runtime.Serialization;

   /// <summary>
   /// Class ConcurrencyViolationException.
   /// </summary>
   [Serializable]
   public class ConcurrencyViolationException : RepositoryException
   {
      /// <summary>
      /// Initializes a new instance of the <see cref="ConcurrencyViolationException" /> class.
      /// </summary>
      public ConcurrencyViolationException()
      {
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="ConcurrencyViolationException" /> class.
      /// </summary>
      /// <param name="message">The message.</param>
      public ConcurrencyViolationException(string message)
         : base(message)
      {
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="ConcurrencyViolationException" /> class.
      /// </summary>
      /// <param name="message">The message.</param>
      /// <param name="inner">The inner exception.</param>
      public ConcurrencyViolationException(string message, Exception inner)
         : base(message, inner)
      {
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="ConcurrencyViolationException" /> class from serialization info and streaming context.
      /// </summary>
      /// <param name="info">Thet info.</param>
      /// <param name="context">The context.</param>
      protected ConcurrencyViolationException(SerializationInfo info, StreamingContext context)
         : base(info, context)
      {
      }
   }
}
