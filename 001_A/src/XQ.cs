using System;
using System.Reflection;
using System.Reflection.Emit;

namespace A {
    /// <summary>
    /// For each static non-public field of a type, binds a delegate that calls a given method.
    /// </summary>
    internal sealed class XQ {
        private static System.ModuleHandle module_handle;

        /// <summary>
        /// Tokens passed to A are resolved in the first module of the executing assembly, so they
        /// must come from that module.
        /// </summary>
        static XQ() {
            if (null != typeof(MulticastDelegate)) {
                module_handle = Assembly.GetExecutingAssembly().GetModules()[0].ModuleHandle;
            }
        }

        public XQ() { }

        public static void A(int accessor_type, int member_info, int declaring_type) {
            Type containing_class = Type.GetTypeFromHandle(module_handle.ResolveTypeHandle(accessor_type));
            // With declaring_type 16777215 the method is resolved on its own; otherwise the given
            // type handle is used for the lookup.
            MethodInfo methodinfo_member = declaring_type == 16777215
                ? (MethodInfo)MethodBase.GetMethodFromHandle(module_handle.ResolveMethodHandle(member_info))
                : (MethodInfo)MethodBase.GetMethodFromHandle(module_handle.ResolveMethodHandle(member_info), module_handle.ResolveTypeHandle(declaring_type));
            foreach (FieldInfo field_info in containing_class.GetFields(BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.GetField)) {
                Delegate accessor;
                try {
                    // Static methods are bound directly to the field's delegate type.
                    if (methodinfo_member.IsStatic) {
                        accessor = Delegate.CreateDelegate(field_info.FieldType, methodinfo_member);
                    } else {
                        // Instance methods get a dynamic method with an extra first parameter for
                        // the target: by reference for value types, object otherwise. A method
                        // taking (int) yields (object, int).
                        ParameterInfo[] parameters = methodinfo_member.GetParameters();
                        int nr_parameters = parameters.Length + 1;
                        Type[] clean_params = new Type[nr_parameters];
                        if (methodinfo_member.DeclaringType.IsValueType)
                            clean_params[0] = methodinfo_member.DeclaringType.MakeByRefType();
                        else
                            clean_params[0] = typeof(object);
                        for (int i = 1; i < nr_parameters; ++i)
                            clean_params[i] = parameters[i - 1].ParameterType;
                        DynamicMethod dynamic_method = new DynamicMethod(string.Concat(), methodinfo_member.ReturnType, clean_params, containing_class, true);
                        System.Reflection.Emit.ILGenerator il_gen = dynamic_method.GetILGenerator();

                        // Arguments are pushed in order; the short opcodes cover the first four.
                        il_gen.Emit(OpCodes.Ldarg_0);
                        if (nr_parameters > 1) il_gen.Emit(OpCodes.Ldarg_1);
                        if (nr_parameters > 2) il_gen.Emit(OpCodes.Ldarg_2);
                        if (nr_parameters > 3) il_gen.Emit(OpCodes.Ldarg_3);
                        if (nr_parameters > 4) {
                            for (int i = 4; i < nr_parameters; ++i)
                                il_gen.Emit(OpCodes.Ldarg_S, i);
                        }
                        // The field's family-or-assembly flag selects virtual dispatch through
                        // Callvirt; otherwise Call is used.
                        il_gen.Emit(field_info.IsFamilyOrAssembly ? OpCodes.Callvirt : OpCodes.Call, methodinfo_member);
                        il_gen.Emit(OpCodes.Ret);

                        accessor = dynamic_method.CreateDelegate(containing_class);
                    }
                    // Fields the delegate doesn't fit throw. The exception is caught, the field
                    // keeps its value, and the loop moves on.
                    field_info.SetValue(null, accessor);
                } catch (Exception) { }
            }
        }
    }
}
