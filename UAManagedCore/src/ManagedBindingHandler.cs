/*
 * Scans assemblies by reflection and records, for each one, which CLR types map to node instances,
 * node types and data types, and which types are behaviours, behaviour factories or module
 * initializers. Assemblies passed to the constructor are handled at once: they are cached under a
 * random GUID key, their node mappings go straight to the managed node factory, their initializers
 * run, and then their factories are registered. A named module is added by RegisterModule;
 * RegisterFactories and ModuleLoadCompleted then look it up by name, so RegisterModule must come
 * first. Building a cache also assigns namespace indexes and records data types globally.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;

namespace UAManagedCore
{
    public partial class ManagedBindingHandler
    {
        /// <summary>
        /// Resolves namespace indexes, supplies the node factory for type mappings, and provides
        /// the decorator passed to each initializer.
        /// </summary>
        private UACoreContext context;
        /// <summary>
        /// Keyed by module name, or by a fresh GUID string for constructor-supplied assemblies; Add
        /// throws on a repeated name.
        /// </summary>
        private readonly Dictionary<String, AssemblyCache> modules;
        private IManagedBehaviourFactory managedFactory;
        private IEnumerable<Assembly> additionalKnownTypes;
        /// <summary>
        /// Passed to GetConstructor so that only initializers with a public parameterless
        /// constructor are accepted.
        /// </summary>
        private static Type[] EmptyTypeArray = new Type[0];

        public ManagedBindingHandler(UACoreContext context, IManagedBehaviourFactory managedFactory, IEnumerable<Assembly> additionalKnownTypes)
        {
            this.context = context;
            modules = new Dictionary<string, AssemblyCache>();
            this.managedFactory = managedFactory;
            this.additionalKnownTypes = additionalKnownTypes;
            // A null list is allowed and registers nothing.
            if (additionalKnownTypes != null)
            {
                foreach (var knownAssembly in additionalKnownTypes)
                {
                    // True registers each node mapping with the node factory while the cache is
                    // built.
                    var cache = CreateAssemblyCache(knownAssembly, true);
                    modules.Add(Guid.NewGuid().ToString(), cache);
                    // Here the initializers run before RegisterFactories, the reverse of the order
                    // a named module can use.
                    RunTypesInitializers(cache.typesInitializers);
                    RegisterFactories(cache);
                }
            }
        }

        /// <summary>
        /// Reflection results for one assembly, kept so factories and initializers can be processed
        /// later by module name.
        /// </summary>
        private class AssemblyCache
        {
            public Assembly assembly;
            /// <summary>
            /// Dictionary Add throws when two types in the same assembly resolve to the same
            /// NodeId.
            /// </summary>
            public readonly Dictionary<NodeId, TypeInfo> instanceMappedTypes = new Dictionary<NodeId, TypeInfo>();
            public readonly Dictionary<NodeId, TypeInfo> typeMappedTypes = new Dictionary<NodeId, TypeInfo>();
            public readonly Dictionary<NodeId, TypeInfo> mappedDataTypes = new Dictionary<NodeId, TypeInfo>();
            /// <summary>
            /// A list rather than a dictionary, so one GUID can appear more than once, e.g. once
            /// per templated attribute.
            /// </summary>
            public readonly List<Tuple<Guid, TypeInfo>> behaviours = new List<Tuple<Guid, TypeInfo>>();
            public readonly List<Tuple<Guid, TypeInfo>> behaviourFactories = new List<Tuple<Guid, TypeInfo>>();
            public readonly List<TypeInfo> typesInitializers = new List<TypeInfo>();
        }

        /// <summary>
        /// Constructor-supplied assemblies use generated keys, so this is meant for names given to
        /// RegisterModule.
        /// </summary>
        public bool IsModuleRegistered(string moduleName)
        {
            return modules.ContainsKey(moduleName);
        }

        public void RegisterModule(string moduleName, Assembly assembly)
        {
            
            // False keeps node mappings in the cache only; the data types and namespaces are still
            // registered while it is built.
            AssemblyCache cache = CreateAssemblyCache(assembly, false);
            // Throws ArgumentException for a duplicate name, after the cache side effects have
            // already happened.
            modules.Add(moduleName, cache);
        }


        public void RegisterFactories(string moduleName)
        {        
            // Throws KeyNotFoundException when the module was never registered.
            AssemblyCache cache = modules[moduleName];
            RegisterFactories(cache);      
        }
        public void ModuleLoadCompleted(string moduleName)
        {     
            AssemblyCache cache = modules[moduleName];
            // Each call creates new initializer instances, so calling it twice runs every
            // initializer twice.
            RunTypesInitializers(cache.typesInitializers);
        }

        /// <summary>
        /// One pass over all types, and a type can fall into several categories unless a continue
        /// ends its iteration early.
        /// </summary>
        private AssemblyCache CreateAssemblyCache(Assembly assembly, bool autoRegisterTypeMappings)
        {
            
            TypeInfo ti;
            AssemblyCache assemblyCache = new AssemblyCache();
            assemblyCache.assembly = assembly;

            // Module default namespace
            var moduleDefaultNamespaceAttribute = assembly.GetCustomAttribute<ModuleDefaultNamespaceAttribute>();
            // Null when the assembly has no default namespace, so every mapping attribute must
            // then name its own namespace.
            string moduleDefaultNamespace = moduleDefaultNamespaceAttribute?.NamespaceUri;

            // GetTypes throws ReflectionTypeLoadException if any type in the assembly cannot be
            // loaded.
            foreach (var type in assembly.GetTypes())
            {
                ti = type.GetTypeInfo();                
                // Mapping
                if (typeof(IUAObject).IsAssignableFrom(ti) || typeof(IUAVariable).IsAssignableFrom(ti))
                {

                    // An open generic node class yields one closed type per
                    // TemplatedVariableMapTypeAttribute, e.g. attributes for int and string give
                    // two closed types, each mapped to its own NodeId.
                    if (ti.ContainsGenericParameters)
                    {
                        foreach(TemplatedVariableMapTypeAttribute attr in ti.GetCustomAttributes<TemplatedVariableMapTypeAttribute>())
                        {
                            var ctti = ti.MakeGenericType(attr.NetDataType).GetTypeInfo();
                            AddMappedType(assemblyCache, ctti, attr, moduleDefaultNamespace, autoRegisterTypeMappings, true);

                        }
                    }
                       
                    else
                    {
                        var att = ti.GetCustomAttribute<MapTypeAttribute>();
                        // A non-generic node class without MapTypeAttribute is not checked for any
                        // other role, because continue skips the rest of the loop.
                        if (att == null)
                            continue;
                        AddMappedType(assemblyCache, ti, att, moduleDefaultNamespace, autoRegisterTypeMappings, true);
                    }
                 
                }
                
                // Type-side classes go to typeMappedTypes, since instanceTarget is false.
                if (typeof(IUAObjectType).IsAssignableFrom(ti) || typeof(IUAVariableType).IsAssignableFrom(ti))
                {
                    // Consider MapType only, for declaration we need concrete types, not generic bindings
                    var att = ti.GetCustomAttribute<MapTypeAttribute>();
                    // As above, continue skips the data type and behaviour checks for this type.
                    if (att == null)
                        continue;
                    AddMappedType(assemblyCache, ti, att, moduleDefaultNamespace, autoRegisterTypeMappings, false);
                }

                // BaseType is null for interfaces and System.Object, which keeps them out of the
                // data type check.
                if (ti.BaseType != null)
                {
                    // Struct subclasses and enums carrying MapDataTypeAttribute are recorded both
                    // in the cache and in DataTypesHelper, whatever the auto-register flag says.
                    if (typeof(Struct).IsAssignableFrom(ti) || ti.IsEnum)
                    {
                        
                        var att = ti.GetCustomAttribute<MapDataTypeAttribute>();
                        if (att != null)
                        {                         
                            var nodeId = GetNodeIdFromAttribute(att, moduleDefaultNamespace);
                            assemblyCache.mappedDataTypes.Add(nodeId, ti);
                            DataTypesHelper.AddMappedDataType(ti, nodeId);
                           
                        }
                        
                    }
                }
               

                // Behaviours and factories
                if (!ti.IsAbstract && !ti.IsInterface)
                {
                    // Behaviours
                    if (typeof(IBehaviour).IsAssignableFrom(ti))
                    {
                        // A plain BehaviourAttribute wins; the continue means any templated
                        // attributes on the same type are ignored.
                        var att = ti.GetCustomAttribute<BehaviourAttribute>();
                        if(att != null)
                        {
                            Guid guid = att.BehaviourGuid;
                            assemblyCache.behaviours.Add(Tuple.Create(guid, ti));
                            continue;   
                        }
                            
                        // Each templated attribute adds one entry; a generic definition is closed
                        // over the attribute's NetType first.
                        foreach (TemplatedBehaviourAttribute templatedAttribute in ti.GetCustomAttributes<TemplatedBehaviourAttribute>())
                        {
                            Guid guid = templatedAttribute.BehaviourGuid;
                            if (ti.IsGenericTypeDefinition)
                            {
                                var continuationTypeInfo = ti.MakeGenericType(templatedAttribute.NetType).GetTypeInfo();
                                assemblyCache.behaviours.Add(Tuple.Create(guid, continuationTypeInfo));
                            }
                            else
                                assemblyCache.behaviours.Add(Tuple.Create(guid, ti)); // Weird case, but we may as well keep support for that for the time being
                        }
                    }
                    // Behaviour factories
                    else if (typeof(IBehaviourFactory).IsAssignableFrom(ti))
                    {
                        var att = ti.GetCustomAttribute<BehaviourFactoryAttribute>();
                        if (att != null)
                        {
                            // Converted with the Guid constructor, while BehaviourAttribute
                            // already supplies a Guid value.
                            var guid = new Guid(att.BehaviourGuid);
                            assemblyCache.behaviourFactories.Add(Tuple.Create(guid, ti));
                        }
                    }
                    // Type initializer
                    else if(typeof(IModuleInitializer).IsAssignableFrom(ti) && ti.GetConstructor(EmptyTypeArray) != null)
                    {
                        assemblyCache.typesInitializers.Add(ti);
                    }
                }      
            }
            return assemblyCache;
        }

        /// <summary>
        /// Turns an attribute into a NodeId: the inline namespace wins over the assembly default,
        /// and an unknown namespace gets a new index from the context.
        /// </summary>
        private NodeId GetNodeIdFromAttribute(ExpandedNodeIdAttribute attribute, string defaultNamespaceUri)
        {
            // Whitespace-only aliases count as absent.
            if (!String.IsNullOrWhiteSpace(attribute.Alias))
                throw new InvalidOperationException("Alias is not supported here");

            string namespaceUri = attribute.NamespaceUri ?? defaultNamespaceUri;
            if (namespaceUri == null)
            {
                throw new InvalidOperationException("Undefined namespace uri: should be defined inline or there should be an assembly default");
            }         

            // Find or create the namespace
            int nsIdx = context.GetNamespaceIndex(namespaceUri);
            // When the lookup fails, a new index is assigned, so mapping attributes can declare
            // namespaces the context has not seen.
            if (nsIdx == NodeId.InvalidNamespaceIndex)
            {
                nsIdx = context.AssignNamespaceIndex(namespaceUri, "", NamespaceType.Default);
            }
            return NodeId.OfVariantId(nsIdx, attribute.Id);
        }

        private string GetDefaultNamespaceUri(Assembly assembly)
        {
            var moduleDefaultNamespaceAttribute = assembly.GetCustomAttribute<ModuleDefaultNamespaceAttribute>();
            return moduleDefaultNamespaceAttribute?.NamespaceUri;
        }

        /// <summary>
        /// Initializers run in discovery order; an exception from a constructor (wrapped in
        /// TargetInvocationException) or from Init stops the loop, and the later initializers do
        /// not run.
        /// </summary>
        private void RunTypesInitializers(IEnumerable<TypeInfo> typesInitializers)
        {
            foreach (var initializerType in typesInitializers)
            {
                ((IModuleInitializer)Activator.CreateInstance(initializerType)).Init(context.ContextDecorator);
            }
        }

        /// <summary>
        /// instanceTarget picks the dictionary; auto-registration mirrors the mapping into the node
        /// factory, whose RegisterTypeMapping also throws on a NodeId that is already present.
        /// </summary>
        private void AddMappedType(AssemblyCache assemblyCache, TypeInfo typeInfo, ExpandedNodeIdAttribute attribute, string defaultNamespaceUri, bool autoRegisterTypeMappings, bool instanceTarget)
        {
            var nodeId = GetNodeIdFromAttribute(attribute, defaultNamespaceUri);
            if (instanceTarget)
            {
                assemblyCache.instanceMappedTypes.Add(nodeId, typeInfo);
            }
            else
            {
                assemblyCache.typeMappedTypes.Add(nodeId, typeInfo);
            }
            if (autoRegisterTypeMappings)
            {
                context.GetManagedNodeFactory().RegisterTypeMapping(nodeId, typeInfo, instanceTarget);
            }
        }

        private void AddMappedDataType(AssemblyCache assemblyCache, TypeInfo typeInfo, ExpandedNodeIdAttribute attribute, string defaultNamespaceUri, bool autoRegisterTypeMappings)
        {
            var nodeId = GetNodeIdFromAttribute(attribute, defaultNamespaceUri);
            assemblyCache.mappedDataTypes.Add(nodeId, typeInfo);           
            DataTypesHelper.AddMappedDataType(typeInfo, nodeId);
        }
    }
}
