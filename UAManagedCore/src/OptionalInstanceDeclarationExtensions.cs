using System.ComponentModel;

namespace UAManagedCore
{
    /// <summary>
    /// Utilities to access mandatory instance manipulation.
    /// </summary>    
    public static class OptionalInstanceDeclarationExtensions
    {
        // VariableType

        /// <summary> 
        /// Get (or create if optional) an instance declaration of type UAVariable in a UAVariableType. 
        /// </summary>
        /// <param name="variableType">Parent UAVariableType</param>
        /// <param name="name">Name (BrowseName/DisplayName) of the InstanceDeclaration. First underscore will be used as a name/namespace separator </param>
        /// <returns>The desired UAVariable instance declaration, null if it cannot be found or created</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IUAVariable GetOrCreateVariable(this IUAVariableType variableType, string name)
        {
            // The cast throws InvalidCastException if the implementation is not a UANode; all
            // overloads share the same common implementation.
            return CommonExtensionMethods.GetOrCreateVariable((UANode)variableType, name);
        }

        /// <summary>
        /// Get (or create if optional) an instance declaration of type UAVariable in a UAObjectType. 
        /// </summary>
        /// <param name="objectType">Parent UAObjectType</param>  
        /// <param name="name">Name (BrowseName/DisplayName) of the InstanceDeclaration. First underscore will be used as a name/namespace separator </param> 
        /// <returns>The desired UAVariable instance declaration, null if it cannot be found or created</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IUAVariable GetOrCreateVariable(this IUAObjectType objectType, string name)
        {
            // Same behaviour as the variable type overload; only the declared parent interface
            // differs.
            return CommonExtensionMethods.GetOrCreateVariable((UANode)objectType, name);
        }

        // Variable
              
        /// <summary> 
        /// Get (or create if optional) an instance declaration of type UAVariable in a UAvariable. 
        /// </summary>
        /// <param name="variable">Parent UAVariable</param>
        /// <param name="name">Name (BrowseName/DisplayName) of the InstanceDeclaration. First underscore will be used as a name/namespace separator </param>
        /// <returns>The desired UAVariable instance declaration, null if it cannot be found or created</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IUAVariable GetOrCreateVariable(this IUAVariable variable, string name)
        {
            // Same behaviour as the type overloads; the cast to UANode must succeed for the call
            // to proceed.
            return CommonExtensionMethods.GetOrCreateVariable((UANode)variable, name);
        }

        /// <summary>
        /// Get (or create if optional) an instance declaration of type UAVariable in a UAObject. 
        /// </summary>
        /// <param name="obj">Parent UAObject</param>
        /// <param name="name">Name (BrowseName/DisplayName) of the InstanceDeclaration. First underscore will be used as a name/namespace separator </param>
        /// <returns>The desired UAVariable instance declaration, null if it cannot be found or created</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IUAVariable GetOrCreateVariable(this IUAObject obj, string name)
        {
            // Same behaviour as the other overloads; the cast to UANode must succeed for the call
            // to proceed.
            return CommonExtensionMethods.GetOrCreateVariable((UANode)obj, name);
        }

        // VariableType

        /// <summary> 
        /// Get (or create if optional) an instance declaration of type UAObject in a UAVariableType. 
        /// </summary>
        /// <param name="variableType">Parent UAVariableType</param>
        /// <param name="name">Name (BrowseName/DisplayName) of the InstanceDeclaration. First underscore will be used as a name/namespace separator </param>
        /// <returns>The desired UAObject instance declaration, null if it cannot be found or created</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IUAObject GetOrCreateObject(this IUAVariableType variableType, string name)
        {
            // The cast throws InvalidCastException if the implementation is not a UANode; all
            // object overloads share one implementation.
            return CommonExtensionMethods.GetOrCreateObject((UANode)variableType, name);
        }

        /// <summary>
        /// Get (or create if optional) an instance declaration of type UAObject in a UAObjectType. 
        /// </summary>
        /// <param name="objectType">Parent UAObjectType</param>  
        /// <param name="name">Name (BrowseName/DisplayName) of the InstanceDeclaration. First underscore will be used as a name/namespace separator </param> 
        /// <returns>The desired UAObject instance declaration, null if it cannot be found or created</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IUAObject GetOrCreateObject(this IUAObjectType objectType, string name)
        {
            // Same behaviour as the variable type overload; only the declared parent interface
            // differs.
            return CommonExtensionMethods.GetOrCreateObject((UANode)objectType, name);
        }

        // Variable
                       
        /// <summary> 
        /// Get (or create if optional) an instance declaration of type UAObject in a UAvariable. 
        /// </summary>
        /// <param name="variable">Parent UAVariable</param>
        /// <param name="name">Name (BrowseName/DisplayName) of the InstanceDeclaration. First underscore will be used as a name/namespace separator </param>
        /// <returns>The desired UAObject instance declaration, null if it cannot be found or created</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IUAObject GetOrCreateObject(this IUAVariable variable, string name)
        {
            // Same behaviour as the type overloads; the cast to UANode must succeed for the call
            // to proceed.
            return CommonExtensionMethods.GetOrCreateObject((UANode)variable, name);
        }

        /// <summary>
        /// Get (or create if optional) an instance declaration of type UAObject in a UAObject. 
        /// </summary>
        /// <param name="obj">Parent UAObject</param>
        /// <param name="name">Name (BrowseName/DisplayName) of the InstanceDeclaration. First underscore will be used as a name/namespace separator </param>
        /// <returns>The desired UAObject instance declaration, null if it cannot be found or created</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IUAObject GetOrCreateObject(this IUAObject obj, string name)
        {
            // Same behaviour as the other overloads; the cast to UANode must succeed for the call
            // to proceed.
            return CommonExtensionMethods.GetOrCreateObject((UANode)obj, name);
        }

        // VariableType

        /// <summary>
        /// Get (possibly optional) variable instance declaration of a variable type and then the value of that instance declaration.
        /// </summary>
        /// <param name="variableType">Parent UAVariableType</param>
        /// <param name="name">Name (BrowseName/DisplayName) of the InstanceDeclaration. First underscore will be used as a name/namespace separator </param>
        /// <returns>The value, null if the variable declaration is not optional</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static UAValue GetOptionalVariableValue(this IUAVariableType variableType, string name)
        {
            // The cast throws InvalidCastException if the implementation is not a UANode; the
            // lookup itself is shared by all overloads.
            return CommonExtensionMethods.GetOptionalVariableValue((UANode)variableType, name);
        }

        /// <summary>
        /// Get (possibly optional) variable instance declaration of an object type and then the value of that instance declaration.
        /// </summary>
        /// <param name="objectType">Parent UAObjectType</param>  
        /// <param name="name">Name (BrowseName/DisplayName) of the InstanceDeclaration. First underscore will be used as a name/namespace separator </param> 
        /// <returns>The value, null if the variable declaration is not optional</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static UAValue GetOptionalVariableValue(this IUAObjectType objectType, string name)
        {
            // Same lookup as the variable type overload; only the declared parent interface
            // differs.
            return CommonExtensionMethods.GetOptionalVariableValue((UANode)objectType, name);
        }

        // Variable

        /// <summary>
        /// Get (possibly optional) variable instance declaration in the type model associated with this variable and then the value of that instance declaration.
        /// </summary>
        /// <param name="variable">Parent UAVariable</param>
        /// <param name="name">Name (BrowseName/DisplayName) of the InstanceDeclaration. First underscore will be used as a name/namespace separator </param>
        /// <returns>The value, null if the variable declaration is not optional</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static UAValue GetOptionalVariableValue(this IUAVariable variable, string name)
        {
            // Same lookup as the type overloads; the cast to UANode must succeed for the call to
            // proceed.
            return CommonExtensionMethods.GetOptionalVariableValue((UANode)variable, name);
        }

        /// <summary>
        /// Get (possibly optional) variable instance declaration an object and then the value of that instance declaration.
        /// </summary>
        /// <param name="obj">Parent UAObject</param>
        /// <param name="name">Name (BrowseName/DisplayName) of the InstanceDeclaration. First underscore will be used as a name/namespace separator </param>
        /// <returns>The value, null if the variable declaration is not optional</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static UAValue GetOptionalVariableValue(this IUAObject obj, string name)
        {
            // Same lookup as the other overloads; the cast to UANode must succeed for the call to
            // proceed.
            return CommonExtensionMethods.GetOptionalVariableValue((UANode)obj, name);
        }

        // VariableType

        /// <summary>
        /// Set the value of a variable (possibly optional) instance declaration in a variable type .
        /// </summary>
        /// <param name="variableType">Parent UAVariableType</param>
        /// <param name="name">Name (BrowseName/DisplayName) of the InstanceDeclaration. First underscore will be used as a name/namespace separator </param>
        /// <remarks>
        /// For optional instance declarations this method will create the instance declaration.
        /// </remarks>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void SetOptionalVariableValue(this IUAVariableType variableType, string name, UAValue value)
        {
            // The cast throws InvalidCastException if the implementation is not a UANode; all
            // setter overloads share one implementation.
            CommonExtensionMethods.SetOptionalVariableValue((UANode)variableType, name, value);
        }

        /// <summary>
        /// Set the value of a variable (possibly optional) instance declaration in an object type.
        /// </summary>
        /// <param name="objectType">Parent UAObjectType</param>  
        /// <param name="name">Name (BrowseName/DisplayName) of the InstanceDeclaration. First underscore will be used as a name/namespace separator </param> 
        /// <remarks>
        /// For optional instance declarations this method will create the instance declaration.
        /// </remarks>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void SetOptionalVariableValue(this IUAObjectType objectType, string name, UAValue value)
        {
            // Same behaviour as the variable type overload; only the declared parent interface
            // differs.
            CommonExtensionMethods.SetOptionalVariableValue((UANode)objectType, name, value);
        }

        // Variable
              
        /// <summary>
        /// Set the value of a variable (possibly optional) instance declaration in a variable.
        /// </summary>
        /// <param name="variable">Parent UAVariable</param>  
        /// <param name="name">Name (BrowseName/DisplayName) of the InstanceDeclaration. First underscore will be used as a name/namespace separator </param> 
        /// <remarks>
        /// For optional instance declarations this method will create the instance declaration.
        /// </remarks>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void SetOptionalVariableValue(this IUAVariable variable, string name, UAValue value)
        {
            // Same behaviour as the type overloads; the cast to UANode must succeed for the call
            // to proceed.
            CommonExtensionMethods.SetOptionalVariableValue((UANode)variable, name, value);
        }

        /// <summary>
        /// Set the value of a variable (possibly optional) instance declaration in an object.
        /// </summary>
        /// <param name="obj">Parent UAObject</param>  
        /// <param name="name">Name (BrowseName/DisplayName) of the InstanceDeclaration. First underscore will be used as a name/namespace separator </param> 
        /// <remarks>
        /// For optional instance declarations this method will create the instance declaration.
        /// </remarks>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void SetOptionalVariableValue(this IUAObject obj, string name, UAValue value)
        {
            // Same behaviour as the other overloads; the cast to UANode must succeed for the call
            // to proceed.
            CommonExtensionMethods.SetOptionalVariableValue((UANode)obj, name, value);
        }
    }
}
