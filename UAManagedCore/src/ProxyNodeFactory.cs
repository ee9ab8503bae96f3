using System;
using Castle.DynamicProxy;

namespace UAManagedCore
{
    /// <summary>
    /// Makes the node of a mapped interface: a proxy of the node class that implements the
    /// interface. Property X reads and writes the value of child variable X, XVariable gives that
    /// child, and a property of a node type gives the child of that name.
    /// </summary>
    internal class ProxyNodeFactory : IManagedNodeFactory
    {
        private static readonly ProxyGenerator generator = new ProxyGenerator();

        public UAObject CreateObject(TypeMapping mapping) => CreateProxy<UAObject>(mapping);

        public UAVariable CreateVariable(TypeMapping mapping) => CreateProxy<UAVariable>(mapping);

        public UAObjectType CreateObjectType(TypeMapping mapping) => CreateProxy<UAObjectType>(mapping);

        public UAVariableType CreateVariableType(TypeMapping mapping) => CreateProxy<UAVariableType>(mapping);

        private static T CreateProxy<T>(TypeMapping mapping)
        {
            return (T)generator.CreateClassProxy(typeof(T), new[] { mapping.NodeType.AsType() }, new ChildBindingInterceptor());
        }

        private class ChildBindingInterceptor : IInterceptor
        {
            public void Intercept(IInvocation invocation)
            {
                var method = invocation.Method;
                // The members that the node class implements and the interface methods that have a
                // body run as they are.
                if (!method.IsAbstract || invocation.MethodInvocationTarget?.IsAbstract == false)
                {
                    invocation.Proceed();
                    return;
                }
                var node = (UANode)invocation.Proxy;
                string name = method.Name.Substring("get_".Length);
                if (method.Name.StartsWith("set_"))
                {
                    node.GetVariable(name).Value = new UAValue(invocation.Arguments[0]);
                }
                else if (method.ReturnType == typeof(IUAVariable) && name.EndsWith("Variable"))
                {
                    invocation.ReturnValue = node.GetVariable(name.Substring(0, name.Length - "Variable".Length));
                }
                else if (typeof(IUANode).IsAssignableFrom(method.ReturnType))
                {
                    invocation.ReturnValue = node.Children.Get(name);
                }
                else
                {
                    invocation.ReturnValue = ToType(node.GetVariable(name).Value?.Value, method.ReturnType);
                }
            }

            private static object ToType(object value, Type type)
            {
                if (value == null)
                    return type.IsValueType ? Activator.CreateInstance(type) : null;
                if (type.IsInstanceOfType(value))
                    return value;
                return type.IsEnum ? Enum.ToObject(type, value) : Convert.ChangeType(value, type);
            }
        }
    }
}
