/*
 * References Unity's UnityEngine.Object operators and the matching closed StaticFunctionInvoker
 * generic types, so that ahead-of-time compilation has code for them. Each public static stub
 * carries Unity's Preserve attribute, which keeps it through code stripping. Each stub applies one
 * operator (==, != or the implicit bool conversion) to default locals, then builds an invoker
 * closed over that operator's parameter types and bool result and calls Invoke twice. The stubs
 * share no state, return nothing and read no result, so they can run in any order. Every prefix
 * has all three stubs except the first, which has only equality and inequality.
 */
using System;
using Unity.VisualScripting;
using UnityEngine.Scripting;

namespace Unity.VisualScripting.Generated.Aot
{
    public partial class AotStubs
    {
        /// <summary>
        /// Preserve keeps this stub through managed code stripping. Without the attribute, a method
        /// with no callers may be removed from the build, and the operator call and generic type it
        /// references would go with it.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Lamara_op_Equality()
        {
            // The default of a reference type is null, so both operands are null. The stub needs
            // operands of the right static type, not live objects.
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            // The empty body discards the result. The comparison is here so the compiler emits a
            // call to UnityEngine.Object's overloaded ==, which gives true for two nulls.
            if (arg0 == arg1) { }

            // The type arguments match the operator's signature: two UnityEngine.Object parameters
            // and a bool result. Changing any of them names a different closed type, and the one
            // the operator needs would no longer be referenced. The constructor receives null, so
            // no member is bound here.
            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            // Operators are static, so the target is null. The two operands follow in the
            // operator's parameter order.
            invoker.Invoke(null, arg0, arg1);
            // Passing only the target references the Invoke form that takes no typed arguments, so
            // this closed type is covered for both call shapes.
            invoker.Invoke(null);
        }

        /// <summary>
        /// Mirrors the equality stub above for !=, which on UnityEngine.Object returns the opposite
        /// of ==.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Lamara_op_Inequality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            // With both operands null, == would be true, so this comparison gives false. The value
            // is unused either way.
            if (arg0 != arg1) { }

            // This is the same closed invoker type as in the equality stub, because both operators
            // take two UnityEngine.Object values and return bool.
            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Bool-conversion stub: UnityEngine.Object defines an implicit conversion to bool, which
        /// is reached here through an explicit cast.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Mary_op_Implicit()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            // The cast calls op_Implicit, which returns false for a null or destroyed object. arg0
            // is null, so this evaluates to false.
            if ((bool)arg0) { }

            // Two type arguments instead of three (one operand plus the bool result), matching the
            // conversion's one-parameter signature.
            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            // Null target for the static conversion, then its single operand. The next call again
            // covers the target-only form.
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality stub for this prefix. Its body matches the first one apart from the name, since
        /// every stub works on UnityEngine.Object itself.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Mary_op_Equality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            // Unity's == also treats a destroyed object as equal to null, unlike a plain reference
            // check. Here both operands are null, so the result is true.
            if (arg0 == arg1) { }

            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for this prefix. It sits next to the equality stub so both operators
        /// stay referenced.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Mary_op_Inequality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            // Traced: arg0 and arg1 are both null, Unity's == treats them as equal, so != gives
            // false.
            if (arg0 != arg1) { }

            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Conversion stub. The cast below is what makes op_Implicit a referenced member.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Objeto_iterativo_op_Implicit()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            // A null operand converts to false, the same result a destroyed object gives.
            if ((bool)arg0) { }

            // One parameter type plus the result type. Adding a second parameter type would no
            // longer match the conversion's signature.
            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality stub. Removing either the comparison or the invoker lines would drop that
        /// reference, yet the method would still compile.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Objeto_iterativo_op_Equality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            // Under Unity's overload, null equals null, so this is true.
            if (arg0 == arg1) { }

            // This closed type is identical to the one in every other equality and inequality
            // stub.
            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality stub. Like all the stubs, it reads and writes no field, so it can run in any
        /// order relative to the rest.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Objeto_iterativo_op_Inequality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            if (arg0 != arg1) { }

            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Conversion stub. Only the operand's static type, UnityEngine.Object, decides which
        /// op_Implicit is referenced.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Rae_op_Implicit()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            // The operand is null, so the conversion gives false and the empty body does nothing.
            if ((bool)arg0) { }

            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality stub. The local names arg0 and arg1 carry no meaning beyond operand order.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Rae_op_Equality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            if (arg0 == arg1) { }

            // StaticFunctionInvoker is named with the operand types in order, then the result type
            // last.
            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality stub. The comparison and the invoker refer to the same signature: two objects
        /// in, bool out.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Rae_op_Inequality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            if (arg0 != arg1) { }

            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Conversion stub, same shape as the other conversion stubs.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Yukari_op_Implicit()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            // A bare cast is not a valid statement in C#, so the if wraps it. The empty body
            // leaves the result unused.
            if ((bool)arg0) { }

            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality stub. It allocates one invoker each time it runs and keeps no reference to it.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Yukari_op_Equality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            // A bare == is not a valid statement in C# either, which is why the comparison sits
            // inside an if.
            if (arg0 == arg1) { }

            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality stub. With null operands, the first Invoke passes the same values the
        /// comparison line used.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Yukari_op_Inequality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            if (arg0 != arg1) { }

            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Conversion stub. arg0 stays null for the whole method, since nothing assigns it again.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Zonas_de_golpes_op_Implicit()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            if ((bool)arg0) { }

            // The invoker is a local and goes out of scope when the method ends.
            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality stub. The direct comparison reaches op_Equality as a compiled call, and the
        /// invoker reaches it through the generic type.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Zonas_de_golpes_op_Equality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            if (arg0 == arg1) { }

            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality stub. Comparing null with null gives false here.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Zonas_de_golpes_op_Inequality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            if (arg0 != arg1) { }

            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Conversion stub. Its invoker type is shared with every other conversion stub in this
        /// class.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Zonas_de_golpes_NPC_op_Implicit()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            if ((bool)arg0) { }

            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality stub. The comparison result, true for two nulls, is never stored.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Zonas_de_golpes_NPC_op_Equality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            if (arg0 == arg1) { }

            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality stub. If the operand type here changed, the invoker's first two type
        /// arguments must change with it to stay in step.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Zonas_de_golpes_NPC_op_Inequality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            if (arg0 != arg1) { }

            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Conversion stub. The result type bool sits last among the invoker's type arguments, as
        /// it does in the comparison stubs.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void pecesito_op_Implicit()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            if ((bool)arg0) { }

            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality stub. Three steps matter here: the comparison, the invoker construction and the
        /// two Invoke calls.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void pecesito_op_Equality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            if (arg0 == arg1) { }

            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality stub. Operand order matters only for the invoker's parameter list, since !=
        /// on two nulls gives false either way.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void pecesito_op_Inequality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            if (arg0 != arg1) { }

            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Conversion stub. A live, non-destroyed object would make the cast true, but only null
        /// reaches it here.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void tutorial_op_Implicit()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            if ((bool)arg0) { }

            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality stub. The two locals exist only to give the operator and Invoke typed operands.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void tutorial_op_Equality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            if (arg0 == arg1) { }

            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality stub. Its invoker line is the same as the equality stub's because the two
        /// signatures match.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void tutorial_op_Inequality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            if (arg0 != arg1) { }

            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Conversion stub. The second Invoke passes no operand at all, unlike the first, which
        /// passes arg0.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Ceo_acciones_op_Implicit()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            if ((bool)arg0) { }

            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality stub. Invoke receives arg0 and arg1 in the order the operator declares them.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Ceo_acciones_op_Equality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            if (arg0 == arg1) { }

            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality stub. Every comparison in this class sees the same two null inputs, so every
        /// != here evaluates to false.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Ceo_acciones_op_Inequality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            if (arg0 != arg1) { }

            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Conversion stub. Every conversion in this class sees null, so each cast evaluates to
        /// false.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Gigante_alto_op_Implicit()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            if ((bool)arg0) { }

            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality stub. Every equality comparison here sees two nulls and evaluates to true.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Gigante_alto_op_Equality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            if (arg0 == arg1) { }

            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality stub. Keep the Preserve attribute when editing, since the body only matters
        /// if the method survives stripping.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Gigante_alto_op_Inequality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            if (arg0 != arg1) { }

            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Conversion stub. The invoker's generic arity of two comes from one operand plus one
        /// result.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Gigante_alto_mujer_op_Implicit()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            if ((bool)arg0) { }

            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality stub. The invoker's arity of three comes from two operands plus the result.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Gigante_alto_mujer_op_Equality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            if (arg0 == arg1) { }

            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality stub. Removing the target-only Invoke line would leave that call form
        /// unreferenced by this stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Gigante_alto_mujer_op_Inequality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            if (arg0 != arg1) { }

            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Conversion stub. It takes no parameters, so it does not depend on any input from a
        /// caller.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Gigante_medio_Hombre_op_Implicit()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            if ((bool)arg0) { }

            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality stub. Being public and static, it can be called without an AotStubs instance.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Gigante_medio_Hombre_op_Equality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            if (arg0 == arg1) { }

            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality stub. Its return type is void, and the comparison's false result goes
        /// nowhere.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Gigante_medio_Hombre_op_Inequality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            if (arg0 != arg1) { }

            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Conversion stub. The first Invoke passes two arguments (target and operand), the second
        /// passes only the target.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Gigante_medio_mujer_op_Implicit()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            if ((bool)arg0) { }

            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality stub. == is bound at compile time from the static types. Declaring the locals
        /// as object instead would bind it to reference equality and bypass Unity's operator.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Gigante_medio_mujer_op_Equality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            if (arg0 == arg1) { }

            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality stub. The same compile-time binding rule applies to !=.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Gigante_medio_mujer_op_Inequality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            if (arg0 != arg1) { }

            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Conversion stub. The cast binds to Unity's conversion only because arg0 is declared as
        /// UnityEngine.Object.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Humano_generico_op_Implicit()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            if ((bool)arg0) { }

            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality stub. Unity's == accepts null on either side, so the comparison does not throw
        /// for these operands.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Humano_generico_op_Equality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            if (arg0 == arg1) { }

            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality stub. Like ==, Unity's != accepts null operands.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Humano_generico_op_Inequality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            if (arg0 != arg1) { }

            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Conversion stub. Unity's conversion also accepts null, returning false instead of
        /// throwing.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Mary_conversacion_1_op_Implicit()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            if ((bool)arg0) { }

            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality stub. The comparison and the invoker lines share only the two locals, so their
        /// relative order does not change any result.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Mary_conversacion_1_op_Equality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            if (arg0 == arg1) { }

            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality stub. arg0 and arg1 are read by the comparison and by the first Invoke, and
        /// never written after initialization.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Mary_conversacion_1_op_Inequality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            if (arg0 != arg1) { }

            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Conversion stub. arg0 is read only by the cast and by the first Invoke.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Mujer_normal_op_Implicit()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            if ((bool)arg0) { }

            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality stub. Comparing one of these locals with itself would give the same true
        /// result, since both hold null.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Mujer_normal_op_Equality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            if (arg0 == arg1) { }

            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality stub. For two distinct live objects, != would give true, but only nulls reach
        /// it here.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Mujer_normal_op_Inequality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            if (arg0 != arg1) { }

            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Conversion stub. Its name is the only part that differs from the other conversion stubs.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Mujer_normalgjhdfdsfasdf_op_Implicit()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            if ((bool)arg0) { }

            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality stub. The invoker constructor receives null rather than a member, so the
        /// instance exists here only for calls compiled against its closed type.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Mujer_normalgjhdfdsfasdf_op_Equality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            if (arg0 == arg1) { }

            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality stub. Dropping the invoker lines would keep the operator call but lose the
        /// reference to the closed generic type.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Mujer_normalgjhdfdsfasdf_op_Inequality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            if (arg0 != arg1) { }

            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Conversion stub. Each run creates a fresh invoker and shares none with the other stubs.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Rez_acciones_op_Implicit()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            if ((bool)arg0) { }

            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality stub. Null and null go in, and Unity's == gives true.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Rez_acciones_op_Equality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            if (arg0 == arg1) { }

            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality stub. Null and null go in, and != gives false.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Rez_acciones_op_Inequality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            if (arg0 != arg1) { }

            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Conversion stub. Null goes in, and the conversion gives false.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Vaca_acciones_op_Implicit()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            if ((bool)arg0) { }

            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality stub. This last pair uses the same two-operand invoker type as the first pair
        /// in the class.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Vaca_acciones_op_Equality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            if (arg0 == arg1) { }

            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality stub, the final one, completing the same three-stub pattern that every prefix
        /// except the first follows.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Vaca_acciones_op_Inequality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            if (arg0 != arg1) { }

            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }
    }
}
