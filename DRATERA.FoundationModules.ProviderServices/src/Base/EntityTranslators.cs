/*
 * Converts objects between paired types through translators registered at run time.
 * EntityTranslatorService keeps a list of IEntityTranslator, and Translate<TTarget> picks the
 * first one whose CanTranslate accepts the target type and the source's runtime type. It then
 * passes itself to that translator, so nested members can be translated through the same service.
 * EntityMapperTranslator covers one business/service pair in both directions and routes to one of
 * its two abstract methods by target type. Registration and lookup share the list under a lock,
 * and a lookup made before the matching registration throws.
 */
using System;
using System.Collections.Generic;

namespace DRATERA.FoundationModules.ProviderServices.Base
{
    public interface IEntityTranslator
    {
        bool CanTranslate(Type targetType, Type sourceType);
        object Translate(IEntityTranslatorService service, Type targetType, object source);
    }

    public interface IEntityTranslatorService
    {
        TTarget Translate<TTarget>(object source);
        void RegisterEntityTranslator(IEntityTranslator translator);
    }

    /// <summary>
    /// Translates in both directions between a business entity and a service entity.
    /// </summary>
    public abstract class EntityMapperTranslator<TBusinessEntity, TServiceEntity> : IEntityTranslator
    {
        public bool CanTranslate(Type targetType, Type sourceType)
        {
            // Types are compared with ==, so a subclass of either entity type does not match.
            return (targetType == typeof(TBusinessEntity) && sourceType == typeof(TServiceEntity))
                || (targetType == typeof(TServiceEntity) && sourceType == typeof(TBusinessEntity));
        }

        public object Translate(IEntityTranslatorService service, Type targetType, object source)
        {
            // Any target other than TBusinessEntity is taken as the service direction; if both
            // type arguments are the same type, the service-to-business path is always used.
            if (targetType == typeof(TBusinessEntity))
                return ServiceToBusiness(service, (TServiceEntity)source);
            return BusinessToService(service, (TBusinessEntity)source);
        }

        /// <summary>
        /// Implementations receive the service so they can translate nested members with other
        /// registered translators.
        /// </summary>
        protected abstract TServiceEntity BusinessToService(IEntityTranslatorService service, TBusinessEntity value);
        protected abstract TBusinessEntity ServiceToBusiness(IEntityTranslatorService service, TServiceEntity value);
    }

    /// <summary>
    /// Finds the registered translator for a source and target type; a null source gives the target's
    /// default.
    /// </summary>
    public class EntityTranslatorService : IEntityTranslatorService
    {
        /// <summary>
        /// Searched in registration order, and the first match wins, so of two translators for the
        /// same pair the earlier one is used.
        /// </summary>
        private readonly List<IEntityTranslator> _translators = new List<IEntityTranslator>();

        public void RegisterEntityTranslator(IEntityTranslator translator)
        {
            lock (_translators)
            {
                _translators.Add(translator);
            }
        }

        public TTarget Translate<TTarget>(object source)
        {
            // A null source returns the default without any lookup, e.g. null for a class target
            // or 0 for int.
            if (source == null)
                return default(TTarget);
            IEntityTranslator translator;
            lock (_translators)
            {
                // Only the search holds the lock; the translator itself runs after it is released.
                translator = _translators.Find(t => t.CanTranslate(typeof(TTarget), source.GetType()));
            }
            if (translator == null)
                throw new InvalidOperationException(string.Format("No translator from {0} to {1} is registered.", source.GetType(), typeof(TTarget)));
            // The translator's result is cast, so a wrong result type throws InvalidCastException
            // here.
            return (TTarget)translator.Translate(this, typeof(TTarget), source);
        }
    }
}
