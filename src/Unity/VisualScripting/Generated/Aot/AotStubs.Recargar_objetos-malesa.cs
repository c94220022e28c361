/*
 * Declares parameterless static stubs on the partial AotStubs class that reference the implicit
 * bool conversion and the == and != operators of UnityEngine.Object. Each stub also references a
 * matching closed StaticFunctionInvoker type and both of its Invoke call forms, so that
 * ahead-of-time compilation produces code for them. The file holds twenty groups of three stubs,
 * one group per name prefix. Every group has identical bodies over UnityEngine.Object, so the
 * prefix does not change what gets referenced. Each stub works only on locals set to null and
 * discards every result. No stub shares state with another, so no call order applies.
 */
namespace Unity.VisualScripting.Generated.Aot
{
    public partial class AotStubs
    {
        /// <summary>
        /// The Preserve attribute keeps Unity's managed code stripping from removing this method,
        /// which nothing calls by name. Keeping the method also keeps the operator and generic
        /// references inside its body.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Recargar_objetos_op_Implicit()
        {
            // A null local is enough here. Only the local's static type matters, because the
            // compiler picks the conversion below from UnityEngine.Object and not from the runtime
            // value.
            UnityEngine.Object operand = null;
            // This cast binds to UnityEngine.Object's implicit bool operator. Assigning to the
            // discard keeps the call as a statement while dropping the result; for a null operand
            // that operator yields false.
            _ = (bool)operand;

            // Constructing the closed type StaticFunctionInvoker<UnityEngine.Object, bool> puts
            // that instantiation into the compiled code. The type arguments are the operand type
            // followed by the result type, matching the conversion above, and the constructor
            // receives null.
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            // Passing the operand references the Invoke form that takes the argument explicitly,
            // so that form is compiled for this instantiation.
            invoker_0.Invoke(null, operand);
            // The argument-free Invoke form is referenced on its own line, so it is compiled for
            // the same instantiation as well.
            invoker_0.Invoke(null);
        }

        /// <summary>
        /// Uses the same pattern as the conversion stub, applied to the equality operator, which
        /// takes two operands instead of one.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Recargar_objetos_op_Equality()
        {
            // Both operands are null locals typed as UnityEngine.Object. That static type is what
            // makes the comparison below pick the class's own operator.
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            // Because both sides are declared as UnityEngine.Object, == resolves to the type's
            // user-defined operator rather than plain reference equality. With two nulls that
            // operator gives true, and the result is discarded.
            _ = a == b;

            // This invoker takes three type arguments: the two operand types, then the bool
            // result. It is therefore a different closed type from the two-argument invoker used
            // by the conversion stubs.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            // Passing both operands references the two-argument Invoke form for this
            // instantiation.
            invoker_0.Invoke(null, a, b);
            // The argument-free form is referenced too, just as in the conversion stub.
            invoker_0.Invoke(null);
        }

        /// <summary>
        /// This is the inequality counterpart, and its body differs from the equality stub only in
        /// the operator it uses.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Recargar_objetos_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            // Resolves to UnityEngine.Object's user-defined != operator, for the same reason the
            // == comparison does; two nulls give false.
            _ = a != b;

            // This is the same closed invoker type as in the equality stub, because both operators
            // share the signature (UnityEngine.Object, UnityEngine.Object) to bool.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker_0.Invoke(null, a, b);
            invoker_0.Invoke(null);
        }

        /// <summary>
        /// The Riel_Rea group starts here. Its three stubs repeat the first group's bodies exactly,
        /// still over UnityEngine.Object.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Riel_Rea_op_Implicit()
        {
            UnityEngine.Object operand = null;
            // The cast again targets UnityEngine.Object's bool conversion; changing the local's
            // declared type would reference a different operator or fail to compile.
            _ = (bool)operand;

            StaticFunctionInvoker<UnityEngine.Object, bool> invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker_0.Invoke(null, operand);
            invoker_0.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void Riel_Rea_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            _ = a == b;

            // Changing any type argument here would produce a different closed invoker type and
            // stop referencing the one this stub exists for.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker_0.Invoke(null, a, b);
            invoker_0.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void Riel_Rea_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            _ = a != b;

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker_0.Invoke(null, a, b);
            invoker_0.Invoke(null);
        }

        /// <summary>
        /// The Roca_T group begins here, with the same conversion, equality and inequality bodies
        /// as before.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Roca_T_op_Implicit()
        {
            UnityEngine.Object operand = null;
            _ = (bool)operand;

            // The generic arguments must match the conversion's operand and result types exactly,
            // otherwise a different instantiation is referenced.
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker_0.Invoke(null, operand);
            invoker_0.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void Roca_T_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            _ = a == b;

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker_0.Invoke(null, a, b);
            invoker_0.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for Roca_T. Keep it in step with the equality stub above it if the
        /// operand type ever changes.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Roca_T_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            _ = a != b;

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker_0.Invoke(null, a, b);
            invoker_0.Invoke(null);
        }

        /// <summary>
        /// The Saltar_npc group opens here. Its name prefix is the only part that differs from the
        /// previous groups.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Saltar_npc_op_Implicit()
        {
            UnityEngine.Object operand = null;
            _ = (bool)operand;

            // The null passed to the constructor does not affect which instantiation is
            // referenced; only the type arguments decide that.
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker_0.Invoke(null, operand);
            invoker_0.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void Saltar_npc_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            _ = a == b;

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker_0.Invoke(null, a, b);
            invoker_0.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for Saltar_npc, with the same two null operands and the same shared
        /// invoker signature.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Saltar_npc_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            _ = a != b;

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker_0.Invoke(null, a, b);
            invoker_0.Invoke(null);
        }

        /// <summary>
        /// The Salto_detector group starts here with its conversion stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Salto_detector_op_Implicit()
        {
            UnityEngine.Object operand = null;
            _ = (bool)operand;

            // Constructs the same one-operand invoker instantiation as every other conversion stub
            // in the file.
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker_0.Invoke(null, operand);
            invoker_0.Invoke(null);
        }

        /// <summary>
        /// Equality stub for Salto_detector. The compiler resolves the operator from the declared
        /// types of a and b.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Salto_detector_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            _ = a == b;

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker_0.Invoke(null, a, b);
            invoker_0.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void Salto_detector_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            _ = a != b;

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker_0.Invoke(null, a, b);
            invoker_0.Invoke(null);
        }

        /// <summary>
        /// The Seguir_fisicas group begins here. Removing Preserve from any of these stubs would
        /// let stripping drop it, along with what it references.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Seguir_fisicas_op_Implicit()
        {
            UnityEngine.Object operand = null;
            _ = (bool)operand;

            StaticFunctionInvoker<UnityEngine.Object, bool> invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker_0.Invoke(null, operand);
            invoker_0.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void Seguir_fisicas_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            _ = a == b;

            // Uses the two-operand invoker instantiation, identical to the one in the other
            // equality and inequality stubs.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker_0.Invoke(null, a, b);
            invoker_0.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void Seguir_fisicas_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            _ = a != b;

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker_0.Invoke(null, a, b);
            invoker_0.Invoke(null);
        }

        /// <summary>
        /// The Seguir_fuerza group starts here; its bodies match every earlier group.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Seguir_fuerza_op_Implicit()
        {
            UnityEngine.Object operand = null;
            _ = (bool)operand;

            StaticFunctionInvoker<UnityEngine.Object, bool> invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker_0.Invoke(null, operand);
            invoker_0.Invoke(null);
        }

        /// <summary>
        /// Equality stub for Seguir_fuerza. Its result is discarded like all the others, so only
        /// the reference to the operator matters.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Seguir_fuerza_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            _ = a == b;

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker_0.Invoke(null, a, b);
            invoker_0.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void Seguir_fuerza_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            _ = a != b;

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker_0.Invoke(null, a, b);
            invoker_0.Invoke(null);
        }

        /// <summary>
        /// The Seguit group starts here and is spelled as it stands. It again uses
        /// UnityEngine.Object throughout.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Seguit_op_Implicit()
        {
            UnityEngine.Object operand = null;
            _ = (bool)operand;

            // References the one-operand invoker type together with both call forms on the next
            // two lines.
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker_0.Invoke(null, operand);
            invoker_0.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void Seguit_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            _ = a == b;

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker_0.Invoke(null, a, b);
            invoker_0.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for Seguit; the != operator resolves from the UnityEngine.Object static
        /// types of both locals.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Seguit_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            _ = a != b;

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker_0.Invoke(null, a, b);
            invoker_0.Invoke(null);
        }

        /// <summary>
        /// The Seleccionar group begins here with its conversion stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Seleccionar_op_Implicit()
        {
            UnityEngine.Object operand = null;
            // Casting a null UnityEngine.Object to bool goes through the user-defined operator,
            // which gives false for null.
            _ = (bool)operand;

            StaticFunctionInvoker<UnityEngine.Object, bool> invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker_0.Invoke(null, operand);
            invoker_0.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void Seleccionar_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            _ = a == b;

            // Both operands and the result appear as type arguments in the same order as the
            // operator's signature.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker_0.Invoke(null, a, b);
            invoker_0.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void Seleccionar_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            _ = a != b;

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker_0.Invoke(null, a, b);
            invoker_0.Invoke(null);
        }

        /// <summary>
        /// The Sujetarse_orilla group opens here, with the same three stubs.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Sujetarse_orilla_op_Implicit()
        {
            UnityEngine.Object operand = null;
            _ = (bool)operand;

            StaticFunctionInvoker<UnityEngine.Object, bool> invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker_0.Invoke(null, operand);
            invoker_0.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void Sujetarse_orilla_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            _ = a == b;

            // Reconstructs the two-operand invoker type already referenced by the earlier equality
            // stubs, so the generic instantiation itself is not new.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker_0.Invoke(null, a, b);
            invoker_0.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void Sujetarse_orilla_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            _ = a != b;

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker_0.Invoke(null, a, b);
            invoker_0.Invoke(null);
        }

        /// <summary>
        /// The Te_descubrieron group begins here, again working only with null locals.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Te_descubrieron_op_Implicit()
        {
            UnityEngine.Object operand = null;
            _ = (bool)operand;

            StaticFunctionInvoker<UnityEngine.Object, bool> invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker_0.Invoke(null, operand);
            invoker_0.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void Te_descubrieron_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            // The == expression compares two null UnityEngine.Object references through the
            // overloaded operator, which treats them as equal.
            _ = a == b;

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker_0.Invoke(null, a, b);
            invoker_0.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void Te_descubrieron_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            _ = a != b;

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker_0.Invoke(null, a, b);
            invoker_0.Invoke(null);
        }

        /// <summary>
        /// The Telequinesis group starts here; its bodies stay identical to those of the other
        /// groups.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Telequinesis_op_Implicit()
        {
            UnityEngine.Object operand = null;
            _ = (bool)operand;

            StaticFunctionInvoker<UnityEngine.Object, bool> invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            // Invoking with the operand references the explicit-argument form for the one-operand
            // instantiation.
            invoker_0.Invoke(null, operand);
            invoker_0.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void Telequinesis_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            _ = a == b;

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker_0.Invoke(null, a, b);
            invoker_0.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void Telequinesis_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            _ = a != b;

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker_0.Invoke(null, a, b);
            invoker_0.Invoke(null);
        }

        /// <summary>
        /// The guardar_datos_base group begins here, and its lowercase prefix is used as it stands.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void guardar_datos_base_op_Implicit()
        {
            UnityEngine.Object operand = null;
            _ = (bool)operand;

            StaticFunctionInvoker<UnityEngine.Object, bool> invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker_0.Invoke(null, operand);
            invoker_0.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void guardar_datos_base_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            // Equality is checked on two null locals, and the discard keeps the operator reference
            // without using the value.
            _ = a == b;

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker_0.Invoke(null, a, b);
            invoker_0.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void guardar_datos_base_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            _ = a != b;

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker_0.Invoke(null, a, b);
            invoker_0.Invoke(null);
        }

        /// <summary>
        /// The Transicion_escena group opens here with its conversion stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Transicion_escena_op_Implicit()
        {
            UnityEngine.Object operand = null;
            _ = (bool)operand;

            StaticFunctionInvoker<UnityEngine.Object, bool> invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker_0.Invoke(null, operand);
            invoker_0.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void Transicion_escena_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            _ = a == b;

            // Constructs the two-operand invoker and, on the next two lines, references both of
            // its call forms.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker_0.Invoke(null, a, b);
            invoker_0.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void Transicion_escena_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            _ = a != b;

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker_0.Invoke(null, a, b);
            invoker_0.Invoke(null);
        }

        /// <summary>
        /// The horno group begins here, with the same conversion, equality and inequality stubs as
        /// the others.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void horno_op_Implicit()
        {
            UnityEngine.Object operand = null;
            _ = (bool)operand;

            StaticFunctionInvoker<UnityEngine.Object, bool> invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker_0.Invoke(null, operand);
            invoker_0.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void horno_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            // Binds to UnityEngine.Object's == because neither local is declared as a more
            // specific or less specific type.
            _ = a == b;

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker_0.Invoke(null, a, b);
            invoker_0.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void horno_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            _ = a != b;

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker_0.Invoke(null, a, b);
            invoker_0.Invoke(null);
        }

        /// <summary>
        /// The imitar_animacion group starts here, again over UnityEngine.Object only.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void imitar_animacion_op_Implicit()
        {
            UnityEngine.Object operand = null;
            _ = (bool)operand;

            StaticFunctionInvoker<UnityEngine.Object, bool> invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker_0.Invoke(null, operand);
            invoker_0.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void imitar_animacion_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            _ = a == b;

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker_0.Invoke(null, a, b);
            invoker_0.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for imitar_animacion, which follows the same steps as its equality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void imitar_animacion_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            _ = a != b;

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker_0.Invoke(null, a, b);
            invoker_0.Invoke(null);
        }

        /// <summary>
        /// The jugador_cerca group begins here with its conversion stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void jugador_cerca_op_Implicit()
        {
            UnityEngine.Object operand = null;
            _ = (bool)operand;

            StaticFunctionInvoker<UnityEngine.Object, bool> invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker_0.Invoke(null, operand);
            // The argument-free call closes this stub. Nothing else in the file reads any value
            // these calls produce.
            invoker_0.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void jugador_cerca_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            _ = a == b;

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker_0.Invoke(null, a, b);
            invoker_0.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void jugador_cerca_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            _ = a != b;

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker_0.Invoke(null, a, b);
            invoker_0.Invoke(null);
        }

        /// <summary>
        /// The Sistema_de_dia_noche group starts here and repeats the shared bodies.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Sistema_de_dia_noche_op_Implicit()
        {
            UnityEngine.Object operand = null;
            _ = (bool)operand;

            StaticFunctionInvoker<UnityEngine.Object, bool> invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker_0.Invoke(null, operand);
            invoker_0.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void Sistema_de_dia_noche_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            // Uses the overloaded equality operator on two null UnityEngine.Object locals.
            _ = a == b;

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker_0.Invoke(null, a, b);
            invoker_0.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void Sistema_de_dia_noche_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            _ = a != b;

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker_0.Invoke(null, a, b);
            invoker_0.Invoke(null);
        }

        /// <summary>
        /// The arbusto group begins here, with the same three stubs as every other group.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void arbusto_op_Implicit()
        {
            UnityEngine.Object operand = null;
            _ = (bool)operand;

            StaticFunctionInvoker<UnityEngine.Object, bool> invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker_0.Invoke(null, operand);
            invoker_0.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void arbusto_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            // The comparison resolves to the class's == operator, and the bool it produces is
            // discarded.
            _ = a == b;

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker_0.Invoke(null, a, b);
            invoker_0.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void arbusto_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            _ = a != b;

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker_0.Invoke(null, a, b);
            invoker_0.Invoke(null);
        }

        /// <summary>
        /// The malesa group, the last of the twenty, begins here.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void malesa_op_Implicit()
        {
            UnityEngine.Object operand = null;
            _ = (bool)operand;

            StaticFunctionInvoker<UnityEngine.Object, bool> invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker_0.Invoke(null, operand);
            invoker_0.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void malesa_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            _ = a == b;

            // Constructs the shared two-operand invoker type, like every earlier equality and
            // inequality stub.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker_0.Invoke(null, a, b);
            invoker_0.Invoke(null);
        }

        /// <summary>
        /// This final inequality stub completes the malesa group's set of conversion, equality and
        /// inequality references.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void malesa_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            // Resolves to UnityEngine.Object's != operator; with two nulls it yields false, and
            // that result is discarded.
            _ = a != b;

            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker_0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker_0.Invoke(null, a, b);
            invoker_0.Invoke(null);
        }

    }
}
