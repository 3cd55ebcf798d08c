namespace JALDETRO.UIFramework.UI
{
    using System;
    using System.Reflection;
    using System.Reflection.Emit;

    /// <summary>
    /// Dynamically generates implementations of event handlers.  These
    /// implementations capture the sender (or "this") and lets you invoke a
    /// method with that sender.
    /// </summary>
    public static class EventHandlerGenerator
    {
        /// <summary>
        /// Creates a delegate implementing the specified event handler
        /// </summary>
        /// <param name="eventHandlerType">The type of the event handler</param>
        /// <param name="methodToInvoke">A method that has the same parameter signature as the event handler</param>
        /// <param name="methodInvoker">An object to invoke the method on.</param>
        /// <returns>A delegate that forwards on to methodToInvoke,
        /// passing methodInvoker as the first parameter.</returns>
        public static Delegate CreateDelegate(Type eventHandlerType, MethodInfo methodToInvoke, object methodInvoker)
        {
            // To invoke the method with the extra methodInvoker parameter, we generate IL directly rather than use Reflection.
            MethodInfo eventHandlerSignature = eventHandlerType.GetMethod("Invoke");
            var eventHandlerReturnType = eventHandlerSignature.ReturnParameter.ParameterType;
            // Only void delegates are accepted, because the emitted body ends with a bare Ret and
            // never returns a value.
            if (eventHandlerReturnType != typeof(void))
                throw new ApplicationException("Delegate has a return type. This only supprts event handlers that are void");

            ParameterInfo[] eventHandlerParameters = eventHandlerSignature.GetParameters();
            // There is one extra slot at the front: the dynamic method takes the invoker first,
            // then the event's own parameters.
            Type[] parameterTypes = new Type[eventHandlerParameters.Length + 1];
            // For example, EventHandler(object, EventArgs) gives the types [invoker type, object,
            // EventArgs].
            parameterTypes[0] = methodInvoker.GetType();
            for (int i = 0; i < eventHandlerParameters.Length; i++)
                parameterTypes[i + 1] = eventHandlerParameters[i].ParameterType;

            // A null return type makes the method void. Binding methodInvoker in CreateDelegate
            // fills argument 0, so the result has exactly the event handler's signature.
            var handler = new DynamicMethod("", null, parameterTypes, typeof(EventHandlerGenerator));
            var generator = handler.GetILGenerator();

            // Create an array to store the parameters of the EventHandler
            var argumentsArray = generator.DeclareLocal(typeof(object[]));
            // The array has one element per event parameter. Two parameters give a two-element
            // array with elements 0 and 1 filled.
            generator.Emit(OpCodes.Ldc_I4, eventHandlerParameters.Length);
            generator.Emit(OpCodes.Newarr, typeof(object));
            generator.Emit(OpCodes.Stloc, argumentsArray);

            // Starting at argument index 1 because index 0 is for the additional "methodInvoker" parameter
            for (int i = 1; i < eventHandlerParameters.Length + 1; i++)
            {
                generator.Emit(OpCodes.Ldloc, argumentsArray);
                generator.Emit(OpCodes.Ldc_I4, i - 1);
                generator.Emit(OpCodes.Ldarg, i);
                generator.Emit(OpCodes.Stelem_Ref);
            }

            // LOAD: the array of arguments
            generator.Emit(OpCodes.Ldloc, argumentsArray);

            // LOAD: methodInvoker that we captured on method
            generator.Emit(OpCodes.Ldarg_0);

            // CALL: our method that we are calling MethodToInvoke(args, methodInvoker)
            generator.EmitCall(OpCodes.Call, methodToInvoke, null);

            // DISCARD: the return value of the method.
            generator.Emit(OpCodes.Pop);

            // our method does not return anythimg so just return here.
            generator.Emit(OpCodes.Ret);

            // Create the delegate from our dynamic method using the object that you would have called the method on originally.
            return handler.CreateDelegate(eventHandlerType, methodInvoker);
        }
    }
}
