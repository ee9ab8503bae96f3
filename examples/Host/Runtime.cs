/*
 * Turns a part folder's Model.json into nodes of a UACoreContext and drives them from text
 * commands. The constructor registers the part's assembly and the NetLogic assembly with the
 * binding handler. Load builds every type, then the node tree under the objects folder. Value
 * assignments are collected as actions and run only after the whole tree exists. Start and Stop
 * run the collected NetLogic scripts. Execute parses one command line and dispatches it to Call,
 * Get, Set or a pause.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Json;
using System.Threading;
using DalteLin.NetLogic;
using UAManagedCore;

namespace Host
{
    /// <summary>
    /// The runtime's part: loads a part's Model.json, registers the part's assembly and the
    /// stand-in modules, builds the nodes, runs the NetLogic scripts and carries out commands.
    /// Paths are browse names separated by '/', from the objects folder or from a type's name.
    /// </summary>
    public class Runtime
    {
        private readonly UACoreContext context = new UACoreContext();
        private readonly INodeFactory factory;
        private readonly Assembly[] assemblies;
        /// <summary>
        /// Filled with every type entry before any type is built, so Type can find a spec that
        /// another type's child refers to ahead of its own turn.
        /// </summary>
        private readonly Dictionary<string, JsonElement> typeSpecs = new Dictionary<string, JsonElement>();
        /// <summary>
        /// Built type nodes by name. It caches each type so it is made once, and it is the second
        /// place Resolve looks after the objects folder.
        /// </summary>
        private readonly Dictionary<string, IUANode> types = new Dictionary<string, IUANode>();
        /// <summary>
        /// One script per node with a netlogic entry; a later entry for the same node replaces the
        /// earlier one.
        /// </summary>
        private readonly Dictionary<IUANode, BaseNetLogic> logics = new Dictionary<IUANode, BaseNetLogic>();
        /// <summary>
        /// Deferred value setters for the node tree, run together at the end of Load.
        /// </summary>
        private readonly List<Action> values = new List<Action>();

        private Runtime(Assembly part)
        {
            factory = context.CreateNodeFactory();
            assemblies = new[] { part, typeof(BaseNetLogic).Assembly };
            var binding = new ManagedBindingHandler(context, null, null);
            // Three passes: all modules are registered, then all factories, then load completion.
            // Each pass finishes for both assemblies before the next begins.
            foreach (var assembly in assemblies)
                binding.RegisterModule(assembly.GetName().Name, assembly);
            foreach (var assembly in assemblies)
                binding.RegisterFactories(assembly.GetName().Name);
            foreach (var assembly in assemblies)
                binding.ModuleLoadCompleted(assembly.GetName().Name);
        }

        public IContext Context => context;

        public Assembly Part => assemblies[0];

        /// <summary>
        /// Model.json: "assembly" (the part's), "types" and "nodes". A node has a "name" and may
        /// have a "type" (a type of the model or a mapped class name), a "nodeId" ("namespace"
        /// with "number" or "guid"), a "value" with a "dataType" (a variable), "class": "Method",
        /// "netlogic" (the script's class), "optional" and "children".
        /// </summary>
        public static Runtime Load(string partFolder)
        {
            var model = JsonDocument.Parse(File.ReadAllText(Path.Combine(partFolder, "Model.json"))).RootElement;
            var runtime = new Runtime(Assembly.Load(model.GetProperty("assembly").GetString()));
            foreach (var type in Items(model, "types"))
                runtime.typeSpecs[type.GetProperty("name").GetString()] = type;
            // Every type in the model is built here, not only the referenced ones, so each has a
            // node and can be reached by Resolve.
            foreach (var name in runtime.typeSpecs.Keys)
                runtime.Type(name);
            var objects = runtime.context.GetObject(UAManagedCore.OpcUa.Objects.ObjectsFolder);
            foreach (var node in Items(model, "nodes"))
                runtime.Build(node, objects, runtime.values);
            // Runs only once the whole tree exists, so a NodeId value such as "Pump/Motor" can
            // resolve to a node declared later in the file.
            runtime.values.ForEach(setValue => setValue());
            return runtime;
        }

        public void Start()
        {
            // Scripts start only here, after Load has set every value, so a script sees the
            // model's initial values.
            foreach (var logic in logics.Values)
                logic.Start();
        }

        public void Stop()
        {
            foreach (var logic in logics.Values)
                logic.Stop();
        }

        /// <summary>
        /// Carries out one command and gives what it prints, or null.
        /// </summary>
        public string Execute(string command)
        {
            // Gives at most three words: command, target, and the rest of the line as one string.
            // For example, "set Tank/Level 42 5" gives set, Tank/Level and "42 5".
            var words = command.Trim().Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0)
                return null;
            // Any failure, including a missing target word, becomes an error line instead of
            // ending the host's read loop.
            try
            {
                switch (words[0])
                {
                    case "call":
                        // A null result, as from a void method, prints nothing.
                        var result = Call(words[1], words.Length > 2 ? words[2] : "");
                        return result == null ? null : Format(result);
                    case "get":
                        return Format(Get(words[1]));
                    case "set":
                        Set(words[1], words.Length > 2 ? words[2] : "");
                        return null;
                    case "wait":
                        Thread.Sleep(int.Parse(words[1]));
                        return null;
                    default:
                        return $"Error: unknown command {words[0]}";
                }
            }
            catch (Exception e)
            {
                // Reflection wraps the invoked method's own exception in
                // TargetInvocationException, so the inner message is the one shown.
                return "Error: " + (e is TargetInvocationException ? e.InnerException : e).Message;
            }
        }

        public IUANode Resolve(string path)
        {
            // Only the first name is looked up directly: under the objects folder first, then
            // among type names, so a node of the same name hides a type. The rest of the path is
            // followed with Get, so "Pump/Motor/Speed" finds Pump and then Motor/Speed below it.
            var names = path.Split('/', 2);
            var first = context.GetObject(UAManagedCore.OpcUa.Objects.ObjectsFolder).Children.Get(names[0]) ?? types.GetValueOrDefault(names[0]);
            var node = names.Length == 1 ? first : first?.Get<IUANode>(names[1]);
            return node ?? throw new ArgumentException($"No node at {path}");
        }

        /// <summary>
        /// Calls a public method of the node's script, class or interfaces. The arguments are
        /// separated by spaces, the last one takes the rest of the line, a missing one is empty; the
        /// out parameters are printed a line each.
        /// </summary>
        private object Call(string target, string text)
        {
            var (node, name) = Member(target);
            // A node with a script is called through its script object, so the script's methods
            // are searched instead of the node's.
            object instance = logics.TryGetValue(node, out var logic) ? logic : node;
            // The class's methods come before its interfaces' methods. Overloads are not told
            // apart, and no match throws.
            var method = Methods(instance).First(m => m.Name == name);
            var parameters = method.GetParameters();
            var inputs = parameters.Where(p => !p.IsOut).ToList();
            // Splits into as many pieces as there are input parameters, so the last piece takes
            // the rest of the line. Max keeps the count at 1 or more for a method with no inputs.
            // With two inputs, "5 hello world" gives "5" and "hello world".
            var texts = text.Split(' ', Math.Max(inputs.Count, 1), StringSplitOptions.RemoveEmptyEntries);
            // Out parameters get a null slot that Invoke fills in; a missing input is parsed from
            // "".
            var arguments = parameters.Select(p => p.IsOut ? null : Parse(texts.ElementAtOrDefault(inputs.IndexOf(p)) ?? "", p.ParameterType)).ToArray();
            var result = method.Invoke(instance, arguments);
            // Reflection writes the out values back into arguments after the call, so they are
            // read from there.
            var outputs = parameters.Where(p => p.IsOut).Select(p => Format(arguments[p.Position])).ToList();
            // When there are out parameters, they replace the return value in the output.
            return outputs.Count > 0 ? string.Join("\n", outputs) : result;
        }

        /// <summary>
        /// A path alone gives the node (a variable's value); path.Name gives the property Name of
        /// the node's class or interfaces, else the value of its child Name.
        /// </summary>
        private object Get(string target)
        {
            // Without a dot, the whole path names a node. A variable gives its value, and any
            // other node prints as its browse name through Format.
            if (!target.Contains('.'))
            {
                var whole = Resolve(target);
                return whole is IUAVariable variable ? variable.Value : whole;
            }
            var (node, name) = Member(target);
            var property = Property(node, name);
            // With no property of that name and no child variable, this throws, and Execute
            // reports it as an error.
            return property != null ? property.GetValue(node) : node.GetVariable(name).Value;
        }

        private void Set(string target, string text)
        {
            var (node, name) = Member(target);
            var property = Property(node, name);
            // A read-only property falls through to the child variable of that name.
            if (property?.CanWrite == true)
                property.SetValue(node, Parse(text, property.PropertyType));
            else
            {
                var variable = node.GetVariable(name);
                // The text is parsed to the type of the current value, so a variable holding an
                // int stays an int. A variable with no value takes the text as a string.
                variable.Value = new UAValue(Parse(text, variable.Value?.Value?.GetType() ?? typeof(string)));
            }
        }

        private (IUANode, string) Member(string target)
        {
            // Splits at the last dot, so dots inside the path stay in the path. A target with no
            // dot throws here.
            int dot = target.LastIndexOf('.');
            return (Resolve(target.Substring(0, dot)), target.Substring(dot + 1));
        }

        private static IEnumerable<MethodInfo> Methods(object instance)
        {
            // Class methods come first, so a name found on the class wins over one on an
            // interface.
            return instance.GetType().GetMethods().Concat(instance.GetType().GetInterfaces().SelectMany(i => i.GetMethods()));
        }

        private static PropertyInfo Property(object instance, string name)
        {
            // The class's property wins; otherwise the first interface that declares the name.
            return instance.GetType().GetProperty(name) ?? instance.GetType().GetInterfaces().Select(i => i.GetProperty(name)).FirstOrDefault(p => p != null);
        }

        /// <summary>
        /// Makes a type node once: from its entry in "types" (with an explicit id, or the id of the
        /// mapped class of that name) or from a mapped class of the part or the stand-ins.
        /// </summary>
        private IUANode Type(string name)
        {
            if (types.TryGetValue(name, out var type))
                return type;
            bool hasSpec = typeSpecs.TryGetValue(name, out var spec);
            // Matches only the short class name, across both assemblies, and only classes that
            // carry MapTypeAttribute.
            var mapped = assemblies.SelectMany(a => a.GetTypes()).FirstOrDefault(t => t.Name == name && t.GetCustomAttribute<MapTypeAttribute>() != null);
            // A spec with a namespace sets the id; otherwise the mapped class's attribute does.
            // With neither, the type is unknown and this throws.
            var nodeId = hasSpec && spec.TryGetProperty("namespace", out _) ? ParseNodeId(spec)
                : mapped != null ? ParseNodeId(mapped.GetCustomAttribute<MapTypeAttribute>())
                : throw new ArgumentException($"Unknown type {name}");
            // A variable type when the spec says so or the mapped class is a variable or variable
            // type; every other type becomes an object type.
            bool variableType = hasSpec && Text(spec, "class") == "VariableType" || mapped != null && (typeof(IUAVariable).IsAssignableFrom(mapped) || typeof(IUAVariableType).IsAssignableFrom(mapped));
            // An id already in the store reuses that node instead of making a second one.
            type = context.GetNode(nodeId) ?? (variableType ? factory.MakeVariableType(name, nodeId) : factory.MakeObjectType(name, nodeId));
            // Cached before the children are built, so a child that names its own parent type
            // finds the cache instead of recursing.
            types[name] = type;
            if (hasSpec)
            {
                var immediate = new List<Action>();
                foreach (var child in Items(spec, "children"))
                    Build(child, type, immediate);
                // The values of a type's children are set as soon as the type is built, before any
                // node in the tree uses the type.
                immediate.ForEach(setValue => setValue());
            }
            return type;
        }

        /// <summary>
        /// Makes the node of spec under parent, or fills in the child of that name that the
        /// parent's type already gave it. Values are set by the actions added to values.
        /// </summary>
        private void Build(JsonElement spec, IUANode parent, List<Action> values)
        {
            string name = spec.GetProperty("name").GetString();
            // A child the parent already has, such as one its type gave it, is kept. Only the
            // spec's netlogic, value and children apply to it.
            var node = parent.Children.Get(name);
            if (node == null)
            {
                // A node with a script but no type becomes a NetLogicObject.
                string typeName = Text(spec, "type") ?? (spec.TryGetProperty("netlogic", out _) ? nameof(NetLogicObject) : null);
                var type = typeName == null ? null : Type(typeName);
                var nodeId = spec.TryGetProperty("nodeId", out var id) ? ParseNodeId(id) : null;
                // A Method class comes first; then a value or a variable type gives a variable;
                // anything else becomes an object.
                if (Text(spec, "class") == "Method")
                    node = factory.MakeMethod(name);
                else if (spec.TryGetProperty("value", out _) || type is IUAVariableType)
                    node = factory.MakeVariable(name, type?.NodeId, nodeId);
                else
                    node = factory.MakeObject(name, type?.NodeId, nodeId);
                // When "optional" is absent, the child is not optional.
                parent.Add(node, spec.TryGetProperty("optional", out var optional) && optional.GetBoolean());
            }
            if (Text(spec, "netlogic") is string className)
            {
                // Looks up the class by full name in the part's assembly only, throwing when it is
                // absent. The node must be an object for the cast.
                var logic = (BaseNetLogic)Activator.CreateInstance(Part.GetType(className, true));
                logic.LogicObject = (IUAObject)node;
                logics[node] = logic;
            }
            if (spec.TryGetProperty("value", out var value))
            {
                var variable = (IUAVariable)node;
                var valueType = ValueType(Text(spec, "dataType"), value);
                // The JSON element is parsed when the action runs. An array is joined with commas
                // first, so ["a","b"] with no dataType becomes string[] parsed from "a,b".
                values.Add(() => variable.Value = new UAValue(value.ValueKind == JsonValueKind.Array
                    ? Parse(string.Join(",", value.EnumerateArray().Select(JsonText)), valueType)
                    : Parse(JsonText(value), valueType)));
            }
            foreach (var child in Items(spec, "children"))
                Build(child, node, values);
        }

        /// <summary>
        /// Reads a value given as text: a NodeId as a type name or a path ("" for the empty
        /// NodeId), an array as comma-separated items, "null" as null for a reference type.
        /// </summary>
        private object Parse(string text, Type type)
        {
            // The text "null" gives null only for reference types; for a value type it goes on to
            // be parsed like any other text.
            if (text == "null" && !type.IsValueType)
                return null;
            // A type name is tried before a path, so a type named "Motor" is chosen over a node of
            // that name.
            if (type == typeof(NodeId))
                return text == "" ? NodeId.Empty : (types.GetValueOrDefault(text) ?? Resolve(text)).NodeId;
            if (type == typeof(LocalizedText))
                return new LocalizedText(text);
            // A number of milliseconds: "1500" gives 1.5 seconds.
            if (type == typeof(TimeSpan))
                return TimeSpan.FromMilliseconds(double.Parse(text, CultureInfo.InvariantCulture));
            if (type.IsEnum)
                return Enum.Parse(type, text);
            if (type == typeof(DateTime))
                return DateTime.Parse(text, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
            if (type.IsArray)
            {
                // Empty items are dropped, so "1,,2" gives two elements and "" gives an empty
                // array.
                var items = text.Split(',', StringSplitOptions.RemoveEmptyEntries);
                var array = Array.CreateInstance(type.GetElementType(), items.Length);
                for (int i = 0; i < items.Length; i++)
                    array.SetValue(Parse(items[i], type.GetElementType()), i);
                return array;
            }
            // Everything else is converted with the invariant culture, so "2.5" becomes a double
            // the same way on any machine.
            return Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
        }

        private static Type ValueType(string dataType, JsonElement value)
        {
            // A dataType names a System type, such as "Int32" or "Double[]"; an unknown name
            // throws.
            if (dataType != null)
                return dataType == "NodeId" ? typeof(NodeId) : dataType == "LocalizedText" ? typeof(LocalizedText)
                    : System.Type.GetType("System." + dataType, true);
            // Without a dataType, the JSON kind decides: 5 gives int, 5.5 or 3000000000 gives
            // double, and an array gives string[].
            return value.ValueKind switch
            {
                JsonValueKind.Number => value.TryGetInt32(out _) ? typeof(int) : typeof(double),
                JsonValueKind.True or JsonValueKind.False => typeof(bool),
                JsonValueKind.Array => typeof(string[]),
                _ => typeof(string),
            };
        }

        private NodeId ParseNodeId(JsonElement spec)
        {
            int ns = context.AssignNamespaceIndex(spec.GetProperty("namespace").GetString(), "", NamespaceType.Default);
            // A "guid" entry takes precedence over "number".
            return Text(spec, "guid") is string guid ? new NodeId(ns, new Guid(guid)) : new NodeId(ns, spec.GetProperty("number").GetUInt32());
        }

        private NodeId ParseNodeId(MapTypeAttribute attribute)
        {
            // The mapped class's URI is looked up with GetNamespaceIndex.
            return NodeId.OfVariantId(context.GetNamespaceIndex(attribute.NamespaceUri), attribute.Id);
        }

        private string Format(object value)
        {
            // Case order matters. String comes before IEnumerable, which would otherwise print it
            // as characters, and node ids and nodes print as browse names before any generic case.
            switch (value)
            {
                case null:
                    return "null";
                case UAValue uaValue:
                    return Format(uaValue.Value);
                case NodeId nodeId:
                    // An id found in the store prints as its node's browse name; any other id
                    // prints as its own text.
                    return context.GetNode(nodeId)?.BrowseName ?? nodeId.ToString();
                case IUANode node:
                    return node.BrowseName;
                case string text:
                    return text;
                case DateTime time:
                    return time.ToString("o");
                // Prints one line per row with comma-separated columns: {{1,2},{3,4}} gives "1,2"
                // and then "3,4".
                case Array { Rank: 2 } rows:
                    return string.Join("\n", Enumerable.Range(0, rows.GetLength(0)).Select(r =>
                        string.Join(",", Enumerable.Range(0, rows.GetLength(1)).Select(c => Format(rows.GetValue(r, c))))));
                case IEnumerable items:
                    return string.Join(",", items.Cast<object>().Select(Format));
                case IFormattable formattable:
                    // Numbers use the invariant culture, so 2.5 prints as "2.5" everywhere.
                    return formattable.ToString(null, CultureInfo.InvariantCulture);
                default:
                    return value.ToString();
            }
        }

        private static IEnumerable<JsonElement> Items(JsonElement element, string name)
        {
            // A missing array gives no items, so optional lists need no check.
            return element.TryGetProperty(name, out var items) ? items.EnumerateArray() : Enumerable.Empty<JsonElement>();
        }

        private static string Text(JsonElement element, string name)
        {
            // A missing property gives null; a value that is not a string throws from GetString.
            return element.TryGetProperty(name, out var text) ? text.GetString() : null;
        }

        private static string JsonText(JsonElement value)
        {
            // Numbers and booleans keep their raw JSON text, so true gives "true", which Parse
            // then reads.
            return value.ValueKind == JsonValueKind.String ? value.GetString() : value.GetRawText();
        }
    }
}
