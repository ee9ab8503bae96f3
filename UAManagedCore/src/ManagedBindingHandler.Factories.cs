namespace UAManagedCore
{
    public partial class ManagedBindingHandler
    {
        /// <summary>
        /// Registers a module's mapped types with the node factory. The mappings of the extra known
        /// assemblies are registered when they are cached, so those are skipped here.
        /// </summary>
        private void RegisterFactories(AssemblyCache cache)
        {
            var factory = context.GetManagedNodeFactory();
            foreach (var mapping in cache.instanceMappedTypes)
            {
                if (factory.GetMappedTypeInfo(mapping.Key, true) == null)
                    factory.RegisterTypeMapping(mapping.Key, mapping.Value, true);
            }
            foreach (var mapping in cache.typeMappedTypes)
            {
                if (factory.GetMappedTypeInfo(mapping.Key, false) == null)
                    factory.RegisterTypeMapping(mapping.Key, mapping.Value, false);
            }
        }
    }
}
