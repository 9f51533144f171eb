using System;
using System.Reflection.Emit;

using A;

namespace A {
    /// <summary>
    /// Like YQ, but the delegate runs a constructor on an existing value passed by reference and
    /// returns nothing.
    /// </summary>
    internal sealed class ZQ {
        private static System.ModuleHandle module_handle;

        static ZQ() {
            if (null != typeof(MulticastDelegate)) {
                module_handle = System.Reflection.Assembly.GetExecutingAssembly().GetModules()[0].ModuleHandle;
            }
        }

        public ZQ() { }

        public static void A(int accessor_type, int member_info, int declaring_type) {
            Type containing_class = Type.GetTypeFromHandle(module_handle.ResolveTypeHandle(accessor_type));
            System.Reflection.ConstructorInfo methodinfo_member = declaring_type == 16777215
                ? (System.Reflection.ConstructorInfo)System.Reflection.MethodBase.GetMethodFromHandle(module_handle.ResolveMethodHandle(member_info))
                : (System.Reflection.ConstructorInfo)System.Reflection.MethodBase.GetMethodFromHandle(module_handle.ResolveMethodHandle(member_info), module_handle.ResolveTypeHandle(declaring_type));
            foreach (System.Reflection.FieldInfo field_info in containing_class.GetFields(System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.GetField)) {
                Delegate accessor;
                try {
                    System.Reflection.ParameterInfo[] parameters = methodinfo_member.GetParameters();
                    int nr_parameters = parameters.Length + 1;
                    Type[] clean_params = new Type[nr_parameters];
                    // The first parameter is always a reference to the declaring type, receiving
                    // the value to initialise. A constructor taking (int, int) yields three
                    // parameters.
                    clean_params[0] = methodinfo_member.DeclaringType.MakeByRefType();
                    for (int i = 1; i < nr_parameters; ++i)
                        clean_params[i] = parameters[i - 1].ParameterType;
                    System.Reflection.Emit.DynamicMethod dynamic_method = new System.Reflection.Emit.DynamicMethod(string.Concat(), null, clean_params, containing_class, true);
                    System.Reflection.Emit.ILGenerator il_gen = dynamic_method.GetILGenerator();

                    if (nr_parameters > 0) il_gen.Emit(OpCodes.Ldarg_0);
                    if (nr_parameters > 1) il_gen.Emit(OpCodes.Ldarg_1);
                    if (nr_parameters > 2) il_gen.Emit(OpCodes.Ldarg_2);
                    if (nr_parameters > 3) il_gen.Emit(OpCodes.Ldarg_3);
                    if (nr_parameters > 4) {
                        for (int i = 4; i < nr_parameters; ++i)
                            il_gen.Emit(OpCodes.Ldarg_S, i);
                    }
                    // Call rather than Newobj, so the constructor runs on the referenced storage
                    // instead of allocating.
                    il_gen.Emit(OpCodes.Call, methodinfo_member);
                    il_gen.Emit(OpCodes.Ret);

                    accessor = dynamic_method.CreateDelegate(containing_class);

                    // Fields the delegate doesn't fit are skipped by the empty catch.
                    field_info.SetValue(null, accessor);
                } catch (Exception) { }
            }
        }
    }
}
