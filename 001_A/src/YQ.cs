using System;
using System.Reflection.Emit;

using A;

namespace A {
    /// <summary>
    /// Like XQ, but each field gets a delegate that runs a constructor with Newobj and returns the
    /// new object.
    /// </summary>
    internal sealed class YQ {
        private static System.ModuleHandle module_handle;

        static YQ() {
            if (null != typeof(MulticastDelegate)) {
                module_handle = System.Reflection.Assembly.GetExecutingAssembly().GetModules()[0].ModuleHandle;
            }
        }

        public YQ() { }

        public static void A(int accessor_type, int member_info, int declaring_type) {
            Type containing_class = Type.GetTypeFromHandle(module_handle.ResolveTypeHandle(accessor_type));
            System.Reflection.ConstructorInfo methodinfo_member = declaring_type == 16777215
                ? (System.Reflection.ConstructorInfo)System.Reflection.MethodBase.GetMethodFromHandle(module_handle.ResolveMethodHandle(member_info))
                : (System.Reflection.ConstructorInfo)System.Reflection.MethodBase.GetMethodFromHandle(module_handle.ResolveMethodHandle(member_info), module_handle.ResolveTypeHandle(declaring_type));
            foreach (System.Reflection.FieldInfo field_info in containing_class.GetFields(System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.GetField)) {
                Delegate accessor;
                try {
                    System.Reflection.ParameterInfo[] parameters = methodinfo_member.GetParameters();
                    // The delegate takes exactly the constructor's parameters; no target is
                    // passed.
                    int nr_parameters = parameters.Length;
                    Type[] clean_params = new Type[nr_parameters];
                    for (int i = 0; i < nr_parameters; ++i)
                        clean_params[i] = parameters[i].ParameterType;
                    // The return type is the constructor's declaring type.
                    System.Reflection.Emit.DynamicMethod dynamic_method = new System.Reflection.Emit.DynamicMethod(string.Concat(), methodinfo_member.DeclaringType, clean_params, containing_class, true);
                    System.Reflection.Emit.ILGenerator il_gen = dynamic_method.GetILGenerator();

                    // A parameterless constructor loads no arguments.
                    if (nr_parameters > 0) il_gen.Emit(OpCodes.Ldarg_0);
                    if (nr_parameters > 1) il_gen.Emit(OpCodes.Ldarg_1);
                    if (nr_parameters > 2) il_gen.Emit(OpCodes.Ldarg_2);
                    if (nr_parameters > 3) il_gen.Emit(OpCodes.Ldarg_3);
                    if (nr_parameters > 4) {
                        for (int i = 4; i < nr_parameters; ++i)
                            il_gen.Emit(OpCodes.Ldarg_S, i);
                    }
                    il_gen.Emit(OpCodes.Newobj, methodinfo_member);
                    il_gen.Emit(OpCodes.Ret);

                    accessor = dynamic_method.CreateDelegate(containing_class);

                    // Fields the delegate doesn't fit are skipped by the empty catch.
                    field_info.SetValue(null, accessor);
                } catch (Exception) { }
            }
        }
    }
}
