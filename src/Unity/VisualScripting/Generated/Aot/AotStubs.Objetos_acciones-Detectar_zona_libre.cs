/*
 * Keeps Visual Scripting able to call UnityEngine.Object's implicit bool conversion and its == and
 * != operators in builds compiled ahead of time. Each method is marked [Preserve] and first
 * applies one operator to null locals. It then builds a closed StaticFunctionInvoker with the
 * matching signature and calls both of its Invoke overloads, so the operator and those generic
 * types stay referenced from code that Unity's stripping keeps. The methods share no state, need
 * no call order and discard every result. The same three bodies repeat under twenty name prefixes
 * and differ only in the method name.
 */
using System;
using UnityEngine;
using UnityEngine.Scripting;
using UnityEngine.Video;
using Unity.VisualScripting;

namespace Unity.VisualScripting.Generated.Aot
{
    public partial class AotStubs
    {

        /// <summary>
        /// References the bool conversion of UnityEngine.Object and the one-argument invoker that
        /// returns bool. [Preserve] keeps this method through Unity's managed code stripping, so
        /// these references survive into the player build.
        /// </summary>
        [Preserve]
        public static void Objetos_acciones_op_Implicit()
        {
            // default of a reference type is null, so the cast below tests a null object.
            // Declaring the local as UnityEngine.Object makes the cast bind to Unity's operator.
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            // Unity's implicit bool operator returns false for null. The discard lets the
            // conversion stand as a statement without storing the result.
            _ = (bool)arg1;
            // The constructor gets null, so this instance serves only to close the generic type
            // over UnityEngine.Object and bool and reference its members.
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            // A null target with one argument reaches the Invoke overload that takes a parameter.
            // The explicit cast keeps the argument's static type equal to the generic parameter.
            invoker1.Invoke(null, (UnityEngine.Object)arg1);
            // A call with only the target reaches the other Invoke overload, so both overloads of
            // this closed type are referenced.
            invoker1.Invoke(null);
        }

        /// <summary>
        /// Same pattern for equality. Two null locals go through UnityEngine.Object's overloaded
        /// ==, and then a two-argument invoker with the same types is built and called.
        /// </summary>
        [Preserve]
        public static void Objetos_acciones_op_Equality()
        {
            // Both operands are typed as UnityEngine.Object, so == binds to Unity's overload
            // rather than plain reference equality on object.
            UnityEngine.Object arg2 = default(UnityEngine.Object);
            UnityEngine.Object arg3 = default(UnityEngine.Object);
            // With both locals null, Unity's equality returns true, and the value is discarded.
            _ = arg2 == arg3;
            // The closed type takes two UnityEngine.Object parameters and returns bool, matching
            // the operator's signature.
            var invoker2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            // A null target plus two arguments references the two-argument Invoke overload.
            invoker2.Invoke(null, (UnityEngine.Object)arg2, (UnityEngine.Object)arg3);
            // The target-only call also references the remaining Invoke overload of this closed
            // type.
            invoker2.Invoke(null);
        }

        /// <summary>
        /// Inequality counterpart. The body mirrors the equality method and differs only in the
        /// operator used.
        /// </summary>
        [Preserve]
        public static void Objetos_acciones_op_Inequality()
        {
            UnityEngine.Object arg4 = default(UnityEngine.Object);
            UnityEngine.Object arg5 = default(UnityEngine.Object);
            // null != null gives false here, the negation of the equality trace above.
            _ = arg4 != arg5;
            // This is the same closed invoker type as in the equality method, built again in its
            // own local.
            var invoker3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            // References the two-argument Invoke overload with a null target.
            invoker3.Invoke(null, (UnityEngine.Object)arg4, (UnityEngine.Object)arg5);
            // References the target-only Invoke overload.
            invoker3.Invoke(null);
        }

        /// <summary>
        /// Repeats the bool-conversion body under the Progresion prefix. The null local converts to
        /// false, and then the one-argument invoker is referenced through both overloads.
        /// </summary>
        [Preserve]
        public static void Progresion_op_Implicit()
        {
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            _ = (bool)arg1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker1.Invoke(null, (UnityEngine.Object)arg1);
            invoker1.Invoke(null);
        }

        /// <summary>
        /// Repeats the equality body for Progresion. null == null is true, and the two-argument
        /// invoker follows.
        /// </summary>
        [Preserve]
        public static void Progresion_op_Equality()
        {
            UnityEngine.Object arg2 = default(UnityEngine.Object);
            UnityEngine.Object arg3 = default(UnityEngine.Object);
            _ = arg2 == arg3;
            var invoker2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker2.Invoke(null, (UnityEngine.Object)arg2, (UnityEngine.Object)arg3);
            invoker2.Invoke(null);
        }

        /// <summary>
        /// Repeats the inequality body for Progresion. null != null is false, and the same
        /// two-argument invoker references follow.
        /// </summary>
        [Preserve]
        public static void Progresion_op_Inequality()
        {
            UnityEngine.Object arg4 = default(UnityEngine.Object);
            UnityEngine.Object arg5 = default(UnityEngine.Object);
            _ = arg4 != arg5;
            var invoker3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker3.Invoke(null, (UnityEngine.Object)arg4, (UnityEngine.Object)arg5);
            invoker3.Invoke(null);
        }

        /// <summary>
        /// Repeats the bool-conversion body for zona_misiones, with a null local converted to false
        /// and the one-argument invoker closed over UnityEngine.Object and bool.
        /// </summary>
        [Preserve]
        public static void zona_misiones_op_Implicit()
        {
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            _ = (bool)arg1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker1.Invoke(null, (UnityEngine.Object)arg1);
            invoker1.Invoke(null);
        }

        /// <summary>
        /// Repeats the equality body for zona_misiones. It evaluates Unity's == on two nulls and
        /// references the two-argument invoker.
        /// </summary>
        [Preserve]
        public static void zona_misiones_op_Equality()
        {
            UnityEngine.Object arg2 = default(UnityEngine.Object);
            UnityEngine.Object arg3 = default(UnityEngine.Object);
            _ = arg2 == arg3;
            var invoker2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker2.Invoke(null, (UnityEngine.Object)arg2, (UnityEngine.Object)arg3);
            invoker2.Invoke(null);
        }

        /// <summary>
        /// Repeats the inequality body for zona_misiones. It evaluates Unity's != on two nulls,
        /// which is false, and references both invoker overloads.
        /// </summary>
        [Preserve]
        public static void zona_misiones_op_Inequality()
        {
            UnityEngine.Object arg4 = default(UnityEngine.Object);
            UnityEngine.Object arg5 = default(UnityEngine.Object);
            _ = arg4 != arg5;
            var invoker3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker3.Invoke(null, (UnityEngine.Object)arg4, (UnityEngine.Object)arg5);
            invoker3.Invoke(null);
        }

        /// <summary>
        /// Repeats the bool-conversion body for Activador_yuka. It is identical to the first method
        /// apart from its name.
        /// </summary>
        [Preserve]
        public static void Activador_yuka_op_Implicit()
        {
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            _ = (bool)arg1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker1.Invoke(null, (UnityEngine.Object)arg1);
            invoker1.Invoke(null);
        }

        /// <summary>
        /// Repeats the equality body for Activador_yuka. Both operands are UnityEngine.Object
        /// locals, so Unity's overload is the one referenced.
        /// </summary>
        [Preserve]
        public static void Activador_yuka_op_Equality()
        {
            UnityEngine.Object arg2 = default(UnityEngine.Object);
            UnityEngine.Object arg3 = default(UnityEngine.Object);
            _ = arg2 == arg3;
            var invoker2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker2.Invoke(null, (UnityEngine.Object)arg2, (UnityEngine.Object)arg3);
            invoker2.Invoke(null);
        }

        /// <summary>
        /// Repeats the inequality body for Activador_yuka. Its invoker type is the same closed
        /// two-argument type as the equality one.
        /// </summary>
        [Preserve]
        public static void Activador_yuka_op_Inequality()
        {
            UnityEngine.Object arg4 = default(UnityEngine.Object);
            UnityEngine.Object arg5 = default(UnityEngine.Object);
            _ = arg4 != arg5;
            var invoker3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker3.Invoke(null, (UnityEngine.Object)arg4, (UnityEngine.Object)arg5);
            invoker3.Invoke(null);
        }

        /// <summary>
        /// Repeats the bool-conversion body for Activar_cinematica. The discarded cast and both
        /// Invoke calls keep the conversion and its invoker referenced.
        /// </summary>
        [Preserve]
        public static void Activar_cinematica_op_Implicit()
        {
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            _ = (bool)arg1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker1.Invoke(null, (UnityEngine.Object)arg1);
            invoker1.Invoke(null);
        }

        /// <summary>
        /// Repeats the equality body for Activar_cinematica. null == null is true, followed by
        /// two-argument and target-only Invoke calls.
        /// </summary>
        [Preserve]
        public static void Activar_cinematica_op_Equality()
        {
            UnityEngine.Object arg2 = default(UnityEngine.Object);
            UnityEngine.Object arg3 = default(UnityEngine.Object);
            _ = arg2 == arg3;
            var invoker2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker2.Invoke(null, (UnityEngine.Object)arg2, (UnityEngine.Object)arg3);
            invoker2.Invoke(null);
        }

        /// <summary>
        /// Repeats the inequality body for Activar_cinematica. It mirrors the equality method, with
        /// != yielding false on the null locals.
        /// </summary>
        [Preserve]
        public static void Activar_cinematica_op_Inequality()
        {
            UnityEngine.Object arg4 = default(UnityEngine.Object);
            UnityEngine.Object arg5 = default(UnityEngine.Object);
            _ = arg4 != arg5;
            var invoker3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker3.Invoke(null, (UnityEngine.Object)arg4, (UnityEngine.Object)arg5);
            invoker3.Invoke(null);
        }

        /// <summary>
        /// Repeats the bool-conversion body for Aderirse. A null UnityEngine.Object local converts
        /// to false.
        /// </summary>
        [Preserve]
        public static void Aderirse_op_Implicit()
        {
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            _ = (bool)arg1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker1.Invoke(null, (UnityEngine.Object)arg1);
            invoker1.Invoke(null);
        }

        /// <summary>
        /// Repeats the equality body for Aderirse, referencing Unity's == and the matching closed
        /// invoker.
        /// </summary>
        [Preserve]
        public static void Aderirse_op_Equality()
        {
            UnityEngine.Object arg2 = default(UnityEngine.Object);
            UnityEngine.Object arg3 = default(UnityEngine.Object);
            _ = arg2 == arg3;
            var invoker2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker2.Invoke(null, (UnityEngine.Object)arg2, (UnityEngine.Object)arg3);
            invoker2.Invoke(null);
        }

        /// <summary>
        /// Repeats the inequality body for Aderirse, referencing Unity's != and the same closed
        /// invoker type.
        /// </summary>
        [Preserve]
        public static void Aderirse_op_Inequality()
        {
            UnityEngine.Object arg4 = default(UnityEngine.Object);
            UnityEngine.Object arg5 = default(UnityEngine.Object);
            _ = arg4 != arg5;
            var invoker3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker3.Invoke(null, (UnityEngine.Object)arg4, (UnityEngine.Object)arg5);
            invoker3.Invoke(null);
        }

        /// <summary>
        /// Repeats the bool-conversion body for Aprendisaje_base. It needs no state and can run in
        /// any order relative to the other methods.
        /// </summary>
        [Preserve]
        public static void Aprendisaje_base_op_Implicit()
        {
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            _ = (bool)arg1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker1.Invoke(null, (UnityEngine.Object)arg1);
            invoker1.Invoke(null);
        }

        /// <summary>
        /// Repeats the equality body for Aprendisaje_base. Two null locals are compared and the
        /// result is discarded.
        /// </summary>
        [Preserve]
        public static void Aprendisaje_base_op_Equality()
        {
            UnityEngine.Object arg2 = default(UnityEngine.Object);
            UnityEngine.Object arg3 = default(UnityEngine.Object);
            _ = arg2 == arg3;
            var invoker2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker2.Invoke(null, (UnityEngine.Object)arg2, (UnityEngine.Object)arg3);
            invoker2.Invoke(null);
        }

        /// <summary>
        /// Repeats the inequality body for Aprendisaje_base. Two null locals are compared with !=
        /// and the result is discarded.
        /// </summary>
        [Preserve]
        public static void Aprendisaje_base_op_Inequality()
        {
            UnityEngine.Object arg4 = default(UnityEngine.Object);
            UnityEngine.Object arg5 = default(UnityEngine.Object);
            _ = arg4 != arg5;
            var invoker3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker3.Invoke(null, (UnityEngine.Object)arg4, (UnityEngine.Object)arg5);
            invoker3.Invoke(null);
        }

        /// <summary>
        /// Repeats the bool-conversion body for Ajuste_automatico. It uses the one-argument invoker
        /// returning bool.
        /// </summary>
        [Preserve]
        public static void Ajuste_automatico_op_Implicit()
        {
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            _ = (bool)arg1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker1.Invoke(null, (UnityEngine.Object)arg1);
            invoker1.Invoke(null);
        }

        /// <summary>
        /// Repeats the equality body for Ajuste_automatico. It uses the invoker taking two
        /// UnityEngine.Object arguments and returning bool.
        /// </summary>
        [Preserve]
        public static void Ajuste_automatico_op_Equality()
        {
            UnityEngine.Object arg2 = default(UnityEngine.Object);
            UnityEngine.Object arg3 = default(UnityEngine.Object);
            _ = arg2 == arg3;
            var invoker2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker2.Invoke(null, (UnityEngine.Object)arg2, (UnityEngine.Object)arg3);
            invoker2.Invoke(null);
        }

        /// <summary>
        /// Repeats the inequality body for Ajuste_automatico. It closes the same two-argument
        /// invoker type as the equality method.
        /// </summary>
        [Preserve]
        public static void Ajuste_automatico_op_Inequality()
        {
            UnityEngine.Object arg4 = default(UnityEngine.Object);
            UnityEngine.Object arg5 = default(UnityEngine.Object);
            _ = arg4 != arg5;
            var invoker3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker3.Invoke(null, (UnityEngine.Object)arg4, (UnityEngine.Object)arg5);
            invoker3.Invoke(null);
        }

        /// <summary>
        /// Repeats the bool-conversion body for Balance. The cast binds to Unity's operator because
        /// the local is typed as UnityEngine.Object.
        /// </summary>
        [Preserve]
        public static void Balance_op_Implicit()
        {
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            _ = (bool)arg1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker1.Invoke(null, (UnityEngine.Object)arg1);
            invoker1.Invoke(null);
        }

        /// <summary>
        /// Repeats the equality body for Balance. null == null is true under Unity's operator.
        /// </summary>
        [Preserve]
        public static void Balance_op_Equality()
        {
            UnityEngine.Object arg2 = default(UnityEngine.Object);
            UnityEngine.Object arg3 = default(UnityEngine.Object);
            _ = arg2 == arg3;
            var invoker2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker2.Invoke(null, (UnityEngine.Object)arg2, (UnityEngine.Object)arg3);
            invoker2.Invoke(null);
        }

        /// <summary>
        /// Repeats the inequality body for Balance. null != null is false under Unity's operator.
        /// </summary>
        [Preserve]
        public static void Balance_op_Inequality()
        {
            UnityEngine.Object arg4 = default(UnityEngine.Object);
            UnityEngine.Object arg5 = default(UnityEngine.Object);
            _ = arg4 != arg5;
            var invoker3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker3.Invoke(null, (UnityEngine.Object)arg4, (UnityEngine.Object)arg5);
            invoker3.Invoke(null);
        }

        /// <summary>
        /// Repeats the bool-conversion body for Camara, followed by both Invoke overloads of the
        /// one-argument invoker.
        /// </summary>
        [Preserve]
        public static void Camara_op_Implicit()
        {
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            _ = (bool)arg1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker1.Invoke(null, (UnityEngine.Object)arg1);
            invoker1.Invoke(null);
        }

        /// <summary>
        /// Repeats the equality body for Camara, followed by both Invoke overloads of the
        /// two-argument invoker.
        /// </summary>
        [Preserve]
        public static void Camara_op_Equality()
        {
            UnityEngine.Object arg2 = default(UnityEngine.Object);
            UnityEngine.Object arg3 = default(UnityEngine.Object);
            _ = arg2 == arg3;
            var invoker2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker2.Invoke(null, (UnityEngine.Object)arg2, (UnityEngine.Object)arg3);
            invoker2.Invoke(null);
        }

        /// <summary>
        /// Repeats the inequality body for Camara, mirroring its equality method apart from the
        /// operator.
        /// </summary>
        [Preserve]
        public static void Camara_op_Inequality()
        {
            UnityEngine.Object arg4 = default(UnityEngine.Object);
            UnityEngine.Object arg5 = default(UnityEngine.Object);
            _ = arg4 != arg5;
            var invoker3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker3.Invoke(null, (UnityEngine.Object)arg4, (UnityEngine.Object)arg5);
            invoker3.Invoke(null);
        }

        /// <summary>
        /// Repeats the bool-conversion body for Cambiar_curva_pez. The null local yields false.
        /// </summary>
        [Preserve]
        public static void Cambiar_curva_pez_op_Implicit()
        {
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            _ = (bool)arg1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker1.Invoke(null, (UnityEngine.Object)arg1);
            invoker1.Invoke(null);
        }

        /// <summary>
        /// Repeats the equality body for Cambiar_curva_pez. Both operands are null, so the result
        /// is true.
        /// </summary>
        [Preserve]
        public static void Cambiar_curva_pez_op_Equality()
        {
            UnityEngine.Object arg2 = default(UnityEngine.Object);
            UnityEngine.Object arg3 = default(UnityEngine.Object);
            _ = arg2 == arg3;
            var invoker2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker2.Invoke(null, (UnityEngine.Object)arg2, (UnityEngine.Object)arg3);
            invoker2.Invoke(null);
        }

        /// <summary>
        /// Repeats the inequality body for Cambiar_curva_pez. Both operands are null, so the result
        /// is false.
        /// </summary>
        [Preserve]
        public static void Cambiar_curva_pez_op_Inequality()
        {
            UnityEngine.Object arg4 = default(UnityEngine.Object);
            UnityEngine.Object arg5 = default(UnityEngine.Object);
            _ = arg4 != arg5;
            var invoker3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker3.Invoke(null, (UnityEngine.Object)arg4, (UnityEngine.Object)arg5);
            invoker3.Invoke(null);
        }

        /// <summary>
        /// Repeats the bool-conversion body for Cambiar_de_nivel. The constructor gets null and
        /// only the closed type matters.
        /// </summary>
        [Preserve]
        public static void Cambiar_de_nivel_op_Implicit()
        {
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            _ = (bool)arg1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker1.Invoke(null, (UnityEngine.Object)arg1);
            invoker1.Invoke(null);
        }

        /// <summary>
        /// Repeats the equality body for Cambiar_de_nivel, with the same two-argument invoker
        /// construction and calls.
        /// </summary>
        [Preserve]
        public static void Cambiar_de_nivel_op_Equality()
        {
            UnityEngine.Object arg2 = default(UnityEngine.Object);
            UnityEngine.Object arg3 = default(UnityEngine.Object);
            _ = arg2 == arg3;
            var invoker2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker2.Invoke(null, (UnityEngine.Object)arg2, (UnityEngine.Object)arg3);
            invoker2.Invoke(null);
        }

        /// <summary>
        /// Repeats the inequality body for Cambiar_de_nivel, with the same two-argument invoker
        /// construction and calls.
        /// </summary>
        [Preserve]
        public static void Cambiar_de_nivel_op_Inequality()
        {
            UnityEngine.Object arg4 = default(UnityEngine.Object);
            UnityEngine.Object arg5 = default(UnityEngine.Object);
            _ = arg4 != arg5;
            var invoker3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker3.Invoke(null, (UnityEngine.Object)arg4, (UnityEngine.Object)arg5);
            invoker3.Invoke(null);
        }

        /// <summary>
        /// Repeats the bool-conversion body for Cambiar_de_personaje, kept by [Preserve] like every
        /// method here.
        /// </summary>
        [Preserve]
        public static void Cambiar_de_personaje_op_Implicit()
        {
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            _ = (bool)arg1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker1.Invoke(null, (UnityEngine.Object)arg1);
            invoker1.Invoke(null);
        }

        /// <summary>
        /// Repeats the equality body for Cambiar_de_personaje, referencing Unity's == on
        /// UnityEngine.Object.
        /// </summary>
        [Preserve]
        public static void Cambiar_de_personaje_op_Equality()
        {
            UnityEngine.Object arg2 = default(UnityEngine.Object);
            UnityEngine.Object arg3 = default(UnityEngine.Object);
            _ = arg2 == arg3;
            var invoker2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker2.Invoke(null, (UnityEngine.Object)arg2, (UnityEngine.Object)arg3);
            invoker2.Invoke(null);
        }

        /// <summary>
        /// Repeats the inequality body for Cambiar_de_personaje, referencing Unity's != on
        /// UnityEngine.Object.
        /// </summary>
        [Preserve]
        public static void Cambiar_de_personaje_op_Inequality()
        {
            UnityEngine.Object arg4 = default(UnityEngine.Object);
            UnityEngine.Object arg5 = default(UnityEngine.Object);
            _ = arg4 != arg5;
            var invoker3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker3.Invoke(null, (UnityEngine.Object)arg4, (UnityEngine.Object)arg5);
            invoker3.Invoke(null);
        }

        /// <summary>
        /// Repeats the bool-conversion body for Cambiar_musica. It has a discarded cast, then the
        /// one-argument invoker.
        /// </summary>
        [Preserve]
        public static void Cambiar_musica_op_Implicit()
        {
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            _ = (bool)arg1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker1.Invoke(null, (UnityEngine.Object)arg1);
            invoker1.Invoke(null);
        }

        /// <summary>
        /// Repeats the equality body for Cambiar_musica. It has a discarded comparison, then the
        /// two-argument invoker.
        /// </summary>
        [Preserve]
        public static void Cambiar_musica_op_Equality()
        {
            UnityEngine.Object arg2 = default(UnityEngine.Object);
            UnityEngine.Object arg3 = default(UnityEngine.Object);
            _ = arg2 == arg3;
            var invoker2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker2.Invoke(null, (UnityEngine.Object)arg2, (UnityEngine.Object)arg3);
            invoker2.Invoke(null);
        }

        /// <summary>
        /// Repeats the inequality body for Cambiar_musica. It has a discarded comparison, then the
        /// two-argument invoker.
        /// </summary>
        [Preserve]
        public static void Cambiar_musica_op_Inequality()
        {
            UnityEngine.Object arg4 = default(UnityEngine.Object);
            UnityEngine.Object arg5 = default(UnityEngine.Object);
            _ = arg4 != arg5;
            var invoker3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker3.Invoke(null, (UnityEngine.Object)arg4, (UnityEngine.Object)arg5);
            invoker3.Invoke(null);
        }

        /// <summary>
        /// Repeats the bool-conversion body for Canvaz_misiones, identical in every statement to
        /// the first method.
        /// </summary>
        [Preserve]
        public static void Canvaz_misiones_op_Implicit()
        {
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            _ = (bool)arg1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker1.Invoke(null, (UnityEngine.Object)arg1);
            invoker1.Invoke(null);
        }

        /// <summary>
        /// Repeats the equality body for Canvaz_misiones, identical in every statement to the first
        /// equality method.
        /// </summary>
        [Preserve]
        public static void Canvaz_misiones_op_Equality()
        {
            UnityEngine.Object arg2 = default(UnityEngine.Object);
            UnityEngine.Object arg3 = default(UnityEngine.Object);
            _ = arg2 == arg3;
            var invoker2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker2.Invoke(null, (UnityEngine.Object)arg2, (UnityEngine.Object)arg3);
            invoker2.Invoke(null);
        }

        /// <summary>
        /// Repeats the inequality body for Canvaz_misiones, identical in every statement to the
        /// first inequality method.
        /// </summary>
        [Preserve]
        public static void Canvaz_misiones_op_Inequality()
        {
            UnityEngine.Object arg4 = default(UnityEngine.Object);
            UnityEngine.Object arg5 = default(UnityEngine.Object);
            _ = arg4 != arg5;
            var invoker3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker3.Invoke(null, (UnityEngine.Object)arg4, (UnityEngine.Object)arg5);
            invoker3.Invoke(null);
        }

        /// <summary>
        /// Repeats the bool-conversion body for Cargar_NPC. The null local converts to false and
        /// the invoker is referenced twice.
        /// </summary>
        [Preserve]
        public static void Cargar_NPC_op_Implicit()
        {
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            _ = (bool)arg1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker1.Invoke(null, (UnityEngine.Object)arg1);
            invoker1.Invoke(null);
        }

        /// <summary>
        /// Repeats the equality body for Cargar_NPC. null == null is true and the invoker is
        /// referenced twice.
        /// </summary>
        [Preserve]
        public static void Cargar_NPC_op_Equality()
        {
            UnityEngine.Object arg2 = default(UnityEngine.Object);
            UnityEngine.Object arg3 = default(UnityEngine.Object);
            _ = arg2 == arg3;
            var invoker2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker2.Invoke(null, (UnityEngine.Object)arg2, (UnityEngine.Object)arg3);
            invoker2.Invoke(null);
        }

        /// <summary>
        /// Repeats the inequality body for Cargar_NPC. null != null is false and the invoker is
        /// referenced twice.
        /// </summary>
        [Preserve]
        public static void Cargar_NPC_op_Inequality()
        {
            UnityEngine.Object arg4 = default(UnityEngine.Object);
            UnityEngine.Object arg5 = default(UnityEngine.Object);
            _ = arg4 != arg5;
            var invoker3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker3.Invoke(null, (UnityEngine.Object)arg4, (UnityEngine.Object)arg5);
            invoker3.Invoke(null);
        }

        /// <summary>
        /// Repeats the bool-conversion body for Cargar_escena, covering the one-parameter and
        /// target-only Invoke overloads.
        /// </summary>
        [Preserve]
        public static void Cargar_escena_op_Implicit()
        {
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            _ = (bool)arg1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker1.Invoke(null, (UnityEngine.Object)arg1);
            invoker1.Invoke(null);
        }

        /// <summary>
        /// Repeats the equality body for Cargar_escena, covering the two-parameter and target-only
        /// Invoke overloads.
        /// </summary>
        [Preserve]
        public static void Cargar_escena_op_Equality()
        {
            UnityEngine.Object arg2 = default(UnityEngine.Object);
            UnityEngine.Object arg3 = default(UnityEngine.Object);
            _ = arg2 == arg3;
            var invoker2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker2.Invoke(null, (UnityEngine.Object)arg2, (UnityEngine.Object)arg3);
            invoker2.Invoke(null);
        }

        /// <summary>
        /// Repeats the inequality body for Cargar_escena, covering the same overloads as its
        /// equality method.
        /// </summary>
        [Preserve]
        public static void Cargar_escena_op_Inequality()
        {
            UnityEngine.Object arg4 = default(UnityEngine.Object);
            UnityEngine.Object arg5 = default(UnityEngine.Object);
            _ = arg4 != arg5;
            var invoker3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker3.Invoke(null, (UnityEngine.Object)arg4, (UnityEngine.Object)arg5);
            invoker3.Invoke(null);
        }

        /// <summary>
        /// Repeats the bool-conversion body for Cerca_tuyo, using UnityEngine.Object's implicit
        /// bool operator.
        /// </summary>
        [Preserve]
        public static void Cerca_tuyo_op_Implicit()
        {
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            _ = (bool)arg1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker1.Invoke(null, (UnityEngine.Object)arg1);
            invoker1.Invoke(null);
        }

        /// <summary>
        /// Repeats the equality body for Cerca_tuyo, using UnityEngine.Object's overloaded ==.
        /// </summary>
        [Preserve]
        public static void Cerca_tuyo_op_Equality()
        {
            UnityEngine.Object arg2 = default(UnityEngine.Object);
            UnityEngine.Object arg3 = default(UnityEngine.Object);
            _ = arg2 == arg3;
            var invoker2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker2.Invoke(null, (UnityEngine.Object)arg2, (UnityEngine.Object)arg3);
            invoker2.Invoke(null);
        }

        /// <summary>
        /// Repeats the inequality body for Cerca_tuyo, using UnityEngine.Object's overloaded !=.
        /// </summary>
        [Preserve]
        public static void Cerca_tuyo_op_Inequality()
        {
            UnityEngine.Object arg4 = default(UnityEngine.Object);
            UnityEngine.Object arg5 = default(UnityEngine.Object);
            _ = arg4 != arg5;
            var invoker3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker3.Invoke(null, (UnityEngine.Object)arg4, (UnityEngine.Object)arg5);
            invoker3.Invoke(null);
        }

        /// <summary>
        /// Repeats the bool-conversion body for Conversar. A null target and null argument are
        /// passed to the invoker.
        /// </summary>
        [Preserve]
        public static void Conversar_op_Implicit()
        {
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            _ = (bool)arg1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker1.Invoke(null, (UnityEngine.Object)arg1);
            invoker1.Invoke(null);
        }

        /// <summary>
        /// Repeats the equality body for Conversar. A null target and two null arguments are passed
        /// to the invoker.
        /// </summary>
        [Preserve]
        public static void Conversar_op_Equality()
        {
            UnityEngine.Object arg2 = default(UnityEngine.Object);
            UnityEngine.Object arg3 = default(UnityEngine.Object);
            _ = arg2 == arg3;
            var invoker2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker2.Invoke(null, (UnityEngine.Object)arg2, (UnityEngine.Object)arg3);
            invoker2.Invoke(null);
        }

        /// <summary>
        /// Repeats the inequality body for Conversar, with the same null target and arguments as
        /// its equality method.
        /// </summary>
        [Preserve]
        public static void Conversar_op_Inequality()
        {
            UnityEngine.Object arg4 = default(UnityEngine.Object);
            UnityEngine.Object arg5 = default(UnityEngine.Object);
            _ = arg4 != arg5;
            var invoker3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker3.Invoke(null, (UnityEngine.Object)arg4, (UnityEngine.Object)arg5);
            invoker3.Invoke(null);
        }

        /// <summary>
        /// Repeats the bool-conversion body for Detectar_zona_libre. A null local converts to
        /// false, then the one-argument invoker is referenced.
        /// </summary>
        [Preserve]
        public static void Detectar_zona_libre_op_Implicit()
        {
            UnityEngine.Object arg1 = default(UnityEngine.Object);
            _ = (bool)arg1;
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker1.Invoke(null, (UnityEngine.Object)arg1);
            invoker1.Invoke(null);
        }

        /// <summary>
        /// Repeats the equality body for Detectar_zona_libre. Unity's == on two nulls is true, then
        /// the two-argument invoker is referenced.
        /// </summary>
        [Preserve]
        public static void Detectar_zona_libre_op_Equality()
        {
            UnityEngine.Object arg2 = default(UnityEngine.Object);
            UnityEngine.Object arg3 = default(UnityEngine.Object);
            _ = arg2 == arg3;
            var invoker2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker2.Invoke(null, (UnityEngine.Object)arg2, (UnityEngine.Object)arg3);
            invoker2.Invoke(null);
        }

        /// <summary>
        /// Repeats the inequality body for Detectar_zona_libre. Unity's != on two nulls is false,
        /// then both Invoke overloads of the two-argument invoker are referenced.
        /// </summary>
        [Preserve]
        public static void Detectar_zona_libre_op_Inequality()
        {
            UnityEngine.Object arg4 = default(UnityEngine.Object);
            UnityEngine.Object arg5 = default(UnityEngine.Object);
            _ = arg4 != arg5;
            var invoker3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker3.Invoke(null, (UnityEngine.Object)arg4, (UnityEngine.Object)arg5);
            invoker3.Invoke(null);
        }
    }
}
