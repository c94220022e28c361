/*
 * Sixty static stubs, three for each of twenty name prefixes, pass default UnityEngine.Object
 * values through one of that type's operators: the implicit conversion to bool, == or !=. Each
 * stub then builds a StaticFunctionInvoker with the matching generic arguments and calls Invoke
 * twice, once with the operands and once with a lone null, so both call shapes for that
 * instantiation appear in compiled code. The stubs share no state, need no call order and discard
 * every result, because it is the compiled code that matters, not what it computes.
 */
using UnityEngine;
using UnityEngine.Scripting;
using System;

namespace Unity.VisualScripting.Generated.Aot
{
	/// <summary>
	/// These stub methods exist to help the compiler generate all generic types we use at runtime,
	/// since JITing isn't available on all platforms
	/// </summary>
	public partial class AotStubs
	{
		/// <summary>
		/// Preserve, from UnityEngine.Scripting, tells Unity's managed code stripping to keep this
		/// method although nothing shown here calls it; without the attribute the stub could be
		/// stripped, and with it the operator calls and invoker instantiations it is there to
		/// force.
		/// </summary>
		[Preserve]
		public static void Detector_escena_op_Implicit()
		{
            // The default of a reference type is null, so x0 is null here; its value is irrelevant
            // because only the presence of the conversion in compiled code counts.
            UnityEngine.Object x0 = default(UnityEngine.Object);
            // The cast calls UnityEngine.Object's implicit bool operator, the op_Implicit named in
            // the method; for the null x0 it yields false, and t0 is never read.
            var t0 = (bool)x0;
            // The type arguments are the operator's one parameter type and its bool result,
            // mirroring the conversion on the line above; the constructor receives the default of
            // its parameter type, so no concrete member is supplied.
            var o0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            // Null goes in the first argument slot and x0 follows as the operand, the call shape
            // that carries arguments for this instantiation.
            o0.Invoke(null, x0);
            // Calling again with only null reaches Invoke with a single argument, a second call
            // shape on the same instantiation that the line above does not cover; if the invoker's
            // type arguments ever change, both calls must change together.
            o0.Invoke(null);
        }

        /// <summary>
        /// The Equality stubs take two operands, so their invoker is instantiated with three type
        /// arguments: two UnityEngine.Object parameters followed by the bool result.
        /// </summary>
        [Preserve]
		public static void Detector_escena_op_Equality()
		{
            // Both operands start as null, the default for UnityEngine.Object, so nothing here
            // depends on a live scene object.
            UnityEngine.Object x0 = default(UnityEngine.Object);
            UnityEngine.Object x1 = default(UnityEngine.Object);
            // UnityEngine.Object overloads ==, so this compiles to a call to its op_Equality
            // rather than a plain reference comparison; with both operands null it yields true.
            var t0 = x0 == x1;
            var o0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            // Both operands follow the leading null, matching the two parameter types given to the
            // invoker.
            o0.Invoke(null, x0, x1);
            o0.Invoke(null);
        }

        /// <summary>
        /// Inequality mirrors Equality but routes through op_Inequality; for the two null operands
        /// t0 is false.
        /// </summary>
        [Preserve]
		public static void Detector_escena_op_Inequality()
		{
            UnityEngine.Object x0 = default(UnityEngine.Object);
            UnityEngine.Object x1 = default(UnityEngine.Object);
            // The != operator of UnityEngine.Object is its own overloaded method, which is why it
            // gets a stub of its own instead of relying on the Equality stub above.
            var t0 = x0 != x1;
            var o0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            o0.Invoke(null, x0, x1);
            o0.Invoke(null);
        }

        /// <summary>
        /// The Detector_orilla group repeats the three Detector_escena bodies exactly; each group
        /// differs only in its stub names, so editing one group's bodies leaves the others
        /// unchanged.
        /// </summary>
        [Preserve]
		public static void Detector_orilla_op_Implicit()
		{
            UnityEngine.Object x0 = default(UnityEngine.Object);
            // Unity's bool conversion yields false for null and also for an object whose native
            // side has been destroyed, so it is a distinct operator from a plain null test and
            // needs its own compiled path.
            var t0 = (bool)x0;
            var o0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            o0.Invoke(null, x0);
            o0.Invoke(null);
        }

        [Preserve]
		public static void Detector_orilla_op_Equality()
		{
            UnityEngine.Object x0 = default(UnityEngine.Object);
            UnityEngine.Object x1 = default(UnityEngine.Object);
            // Worked case: x0 and x1 are both null, so == yields true; the stub never uses that
            // result.
            var t0 = x0 == x1;
            var o0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            o0.Invoke(null, x0, x1);
            o0.Invoke(null);
        }

        /// <summary>
        /// Every Inequality stub takes the same two null operands and instantiates the same
        /// three-argument invoker as its Equality partner.
        /// </summary>
        [Preserve]
		public static void Detector_orilla_op_Inequality()
		{
            UnityEngine.Object x0 = default(UnityEngine.Object);
            UnityEngine.Object x1 = default(UnityEngine.Object);
            var t0 = x0 != x1;
            var o0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            o0.Invoke(null, x0, x1);
            o0.Invoke(null);
        }

        /// <summary>
        /// The Disparar group instantiates the same types as the groups above it: operand types,
        /// operators and invoker type arguments are identical across all twenty prefixes.
        /// </summary>
        [Preserve]
		public static void Disparar_op_Implicit()
		{
            UnityEngine.Object x0 = default(UnityEngine.Object);
            var t0 = (bool)x0;
            var o0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            // As in every stub, the lone operand follows the null first argument, so the
            // one-parameter invoker shape is exercised.
            o0.Invoke(null, x0);
            o0.Invoke(null);
        }

        [Preserve]
		public static void Disparar_op_Equality()
		{
            UnityEngine.Object x0 = default(UnityEngine.Object);
            UnityEngine.Object x1 = default(UnityEngine.Object);
            // The equality here is Unity's overloaded operator, not C#'s default reference
            // equality, because the static type of both operands is UnityEngine.Object.
            var t0 = x0 == x1;
            var o0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            o0.Invoke(null, x0, x1);
            o0.Invoke(null);
        }

        [Preserve]
		public static void Disparar_op_Inequality()
		{
            UnityEngine.Object x0 = default(UnityEngine.Object);
            UnityEngine.Object x1 = default(UnityEngine.Object);
            var t0 = x0 != x1;
            var o0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            o0.Invoke(null, x0, x1);
            o0.Invoke(null);
        }

        /// <summary>
        /// The Energia_yukari stubs have the same bodies as the others; only the names distinguish
        /// them.
        /// </summary>
        [Preserve]
		public static void Energia_yukari_op_Implicit()
		{
            UnityEngine.Object x0 = default(UnityEngine.Object);
            var t0 = (bool)x0;
            var o0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            o0.Invoke(null, x0);
            // Both Invoke shapes are called on the same o0, which is only ever created and invoked
            // here and never stored.
            o0.Invoke(null);
        }

        [Preserve]
		public static void Energia_yukari_op_Equality()
		{
            UnityEngine.Object x0 = default(UnityEngine.Object);
            UnityEngine.Object x1 = default(UnityEngine.Object);
            // With both operands null, == returns true here as in every other Equality stub; the
            // value is discarded.
            var t0 = x0 == x1;
            var o0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            o0.Invoke(null, x0, x1);
            o0.Invoke(null);
        }

        [Preserve]
		public static void Energia_yukari_op_Inequality()
		{
            UnityEngine.Object x0 = default(UnityEngine.Object);
            UnityEngine.Object x1 = default(UnityEngine.Object);
            var t0 = x0 != x1;
            var o0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            o0.Invoke(null, x0, x1);
            o0.Invoke(null);
        }

        /// <summary>
        /// The Entrar_agua group and the Entrar_agua_NPC group below are separate stubs despite the
        /// shared name start, each with its own three methods.
        /// </summary>
        [Preserve]
		public static void Entrar_agua_op_Implicit()
		{
            UnityEngine.Object x0 = default(UnityEngine.Object);
            // Null cast to bool gives false here exactly as in the Detector_escena stub; t0 stays
            // unused.
            var t0 = (bool)x0;
            var o0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            o0.Invoke(null, x0);
            o0.Invoke(null);
        }

        [Preserve]
		public static void Entrar_agua_op_Equality()
		{
            UnityEngine.Object x0 = default(UnityEngine.Object);
            UnityEngine.Object x1 = default(UnityEngine.Object);
            var t0 = x0 == x1;
            var o0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            o0.Invoke(null, x0, x1);
            o0.Invoke(null);
        }

        [Preserve]
		public static void Entrar_agua_op_Inequality()
		{
            UnityEngine.Object x0 = default(UnityEngine.Object);
            UnityEngine.Object x1 = default(UnityEngine.Object);
            var t0 = x0 != x1;
            var o0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            o0.Invoke(null, x0, x1);
            o0.Invoke(null);
        }

        /// <summary>
        /// Entrar_agua_NPC stubs repeat the Entrar_agua bodies unchanged.
        /// </summary>
        [Preserve]
		public static void Entrar_agua_NPC_op_Implicit()
		{
            UnityEngine.Object x0 = default(UnityEngine.Object);
            var t0 = (bool)x0;
            var o0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            o0.Invoke(null, x0);
            o0.Invoke(null);
        }

        [Preserve]
		public static void Entrar_agua_NPC_op_Equality()
		{
            UnityEngine.Object x0 = default(UnityEngine.Object);
            UnityEngine.Object x1 = default(UnityEngine.Object);
            // Equality of two nulls is true through Unity's overload, the same result as every
            // other Equality stub.
            var t0 = x0 == x1;
            var o0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            o0.Invoke(null, x0, x1);
            o0.Invoke(null);
        }

        [Preserve]
		public static void Entrar_agua_NPC_op_Inequality()
		{
            UnityEngine.Object x0 = default(UnityEngine.Object);
            UnityEngine.Object x1 = default(UnityEngine.Object);
            var t0 = x0 != x1;
            var o0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            o0.Invoke(null, x0, x1);
            o0.Invoke(null);
        }

        /// <summary>
        /// The Gas stubs follow the common three-method pattern: conversion, equality, inequality.
        /// </summary>
        [Preserve]
		public static void Gas_op_Implicit()
		{
            UnityEngine.Object x0 = default(UnityEngine.Object);
            var t0 = (bool)x0;
            var o0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            o0.Invoke(null, x0);
            o0.Invoke(null);
        }

        [Preserve]
		public static void Gas_op_Equality()
		{
            UnityEngine.Object x0 = default(UnityEngine.Object);
            UnityEngine.Object x1 = default(UnityEngine.Object);
            var t0 = x0 == x1;
            // The invoker's last type argument is the bool return type, following the two
            // UnityEngine.Object operands.
            var o0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            o0.Invoke(null, x0, x1);
            o0.Invoke(null);
        }

        [Preserve]
		public static void Gas_op_Inequality()
		{
            UnityEngine.Object x0 = default(UnityEngine.Object);
            UnityEngine.Object x1 = default(UnityEngine.Object);
            var t0 = x0 != x1;
            var o0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            o0.Invoke(null, x0, x1);
            o0.Invoke(null);
        }

        /// <summary>
        /// Giroscopio stubs instantiate the same UnityEngine.Object invokers as every other group.
        /// </summary>
        [Preserve]
		public static void Giroscopio_op_Implicit()
		{
            UnityEngine.Object x0 = default(UnityEngine.Object);
            var t0 = (bool)x0;
            var o0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            o0.Invoke(null, x0);
            o0.Invoke(null);
        }

        [Preserve]
		public static void Giroscopio_op_Equality()
		{
            UnityEngine.Object x0 = default(UnityEngine.Object);
            UnityEngine.Object x1 = default(UnityEngine.Object);
            var t0 = x0 == x1;
            var o0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            o0.Invoke(null, x0, x1);
            o0.Invoke(null);
        }

        [Preserve]
		public static void Giroscopio_op_Inequality()
		{
            UnityEngine.Object x0 = default(UnityEngine.Object);
            UnityEngine.Object x1 = default(UnityEngine.Object);
            // For two null operands != yields false, the inverse of the Equality stub just above.
            var t0 = x0 != x1;
            var o0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            o0.Invoke(null, x0, x1);
            o0.Invoke(null);
        }

        /// <summary>
        /// Guardar_automatico stubs keep the same shape; all three are marked Preserve like every
        /// other stub.
        /// </summary>
        [Preserve]
		public static void Guardar_automatico_op_Implicit()
		{
            UnityEngine.Object x0 = default(UnityEngine.Object);
            var t0 = (bool)x0;
            var o0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            // The first Invoke passes the operand; the second, on the next line, passes only the
            // null.
            o0.Invoke(null, x0);
            o0.Invoke(null);
        }

        [Preserve]
		public static void Guardar_automatico_op_Equality()
		{
            UnityEngine.Object x0 = default(UnityEngine.Object);
            UnityEngine.Object x1 = default(UnityEngine.Object);
            var t0 = x0 == x1;
            var o0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            o0.Invoke(null, x0, x1);
            o0.Invoke(null);
        }

        [Preserve]
		public static void Guardar_automatico_op_Inequality()
		{
            UnityEngine.Object x0 = default(UnityEngine.Object);
            UnityEngine.Object x1 = default(UnityEngine.Object);
            var t0 = x0 != x1;
            var o0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            o0.Invoke(null, x0, x1);
            o0.Invoke(null);
        }

        /// <summary>
        /// Imitar_animacion stubs repeat the pattern with no change in types or operators.
        /// </summary>
        [Preserve]
		public static void Imitar_animacion_op_Implicit()
		{
            UnityEngine.Object x0 = default(UnityEngine.Object);
            var t0 = (bool)x0;
            var o0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            o0.Invoke(null, x0);
            o0.Invoke(null);
        }

        [Preserve]
		public static void Imitar_animacion_op_Equality()
		{
            UnityEngine.Object x0 = default(UnityEngine.Object);
            UnityEngine.Object x1 = default(UnityEngine.Object);
            // Equality of the two null defaults resolves to Unity's op_Equality and yields true.
            var t0 = x0 == x1;
            var o0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            o0.Invoke(null, x0, x1);
            o0.Invoke(null);
        }

        [Preserve]
		public static void Imitar_animacion_op_Inequality()
		{
            UnityEngine.Object x0 = default(UnityEngine.Object);
            UnityEngine.Object x1 = default(UnityEngine.Object);
            var t0 = x0 != x1;
            var o0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            o0.Invoke(null, x0, x1);
            o0.Invoke(null);
        }

        /// <summary>
        /// Intro_a_guego is used exactly as written, as the prefix of these three stub names.
        /// </summary>
        [Preserve]
		public static void Intro_a_guego_op_Implicit()
		{
            UnityEngine.Object x0 = default(UnityEngine.Object);
            var t0 = (bool)x0;
            var o0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            // As everywhere, null fills the first argument slot and the operand follows it.
            o0.Invoke(null, x0);
            o0.Invoke(null);
        }

        [Preserve]
		public static void Intro_a_guego_op_Equality()
		{
            UnityEngine.Object x0 = default(UnityEngine.Object);
            UnityEngine.Object x1 = default(UnityEngine.Object);
            var t0 = x0 == x1;
            var o0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            o0.Invoke(null, x0, x1);
            o0.Invoke(null);
        }

        [Preserve]
		public static void Intro_a_guego_op_Inequality()
		{
            UnityEngine.Object x0 = default(UnityEngine.Object);
            UnityEngine.Object x1 = default(UnityEngine.Object);
            var t0 = x0 != x1;
            var o0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            o0.Invoke(null, x0, x1);
            o0.Invoke(null);
        }

        /// <summary>
        /// Localizar_Rea stubs follow the same three-method pattern.
        /// </summary>
        [Preserve]
		public static void Localizar_Rea_op_Implicit()
		{
            UnityEngine.Object x0 = default(UnityEngine.Object);
            var t0 = (bool)x0;
            var o0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            o0.Invoke(null, x0);
            o0.Invoke(null);
        }

        [Preserve]
		public static void Localizar_Rea_op_Equality()
		{
            UnityEngine.Object x0 = default(UnityEngine.Object);
            UnityEngine.Object x1 = default(UnityEngine.Object);
            var t0 = x0 == x1;
            var o0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            o0.Invoke(null, x0, x1);
            o0.Invoke(null);
        }

        [Preserve]
		public static void Localizar_Rea_op_Inequality()
		{
            UnityEngine.Object x0 = default(UnityEngine.Object);
            UnityEngine.Object x1 = default(UnityEngine.Object);
            // Inequality of two nulls yields false, as in every Inequality stub.
            var t0 = x0 != x1;
            var o0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            o0.Invoke(null, x0, x1);
            o0.Invoke(null);
        }

        /// <summary>
        /// The Manos stubs match the other groups in every body line.
        /// </summary>
        [Preserve]
		public static void Manos_op_Implicit()
		{
            UnityEngine.Object x0 = default(UnityEngine.Object);
            var t0 = (bool)x0;
            var o0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            o0.Invoke(null, x0);
            o0.Invoke(null);
        }

        [Preserve]
		public static void Manos_op_Equality()
		{
            UnityEngine.Object x0 = default(UnityEngine.Object);
            UnityEngine.Object x1 = default(UnityEngine.Object);
            // Both sides are declared as UnityEngine.Object, so overload resolution picks Unity's
            // operator here.
            var t0 = x0 == x1;
            var o0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            o0.Invoke(null, x0, x1);
            o0.Invoke(null);
        }

        [Preserve]
		public static void Manos_op_Inequality()
		{
            UnityEngine.Object x0 = default(UnityEngine.Object);
            UnityEngine.Object x1 = default(UnityEngine.Object);
            var t0 = x0 != x1;
            var o0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            o0.Invoke(null, x0, x1);
            o0.Invoke(null);
        }

        /// <summary>
        /// Mirar stubs repeat the conversion, equality and inequality bodies unchanged.
        /// </summary>
        [Preserve]
		public static void Mirar_op_Implicit()
		{
            UnityEngine.Object x0 = default(UnityEngine.Object);
            var t0 = (bool)x0;
            var o0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            o0.Invoke(null, x0);
            // The lone-null call is kept in every stub so the single-argument Invoke shape is
            // compiled alongside the operand one.
            o0.Invoke(null);
        }

        [Preserve]
		public static void Mirar_op_Equality()
		{
            UnityEngine.Object x0 = default(UnityEngine.Object);
            UnityEngine.Object x1 = default(UnityEngine.Object);
            var t0 = x0 == x1;
            var o0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            o0.Invoke(null, x0, x1);
            o0.Invoke(null);
        }

        [Preserve]
		public static void Mirar_op_Inequality()
		{
            UnityEngine.Object x0 = default(UnityEngine.Object);
            UnityEngine.Object x1 = default(UnityEngine.Object);
            var t0 = x0 != x1;
            var o0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            o0.Invoke(null, x0, x1);
            o0.Invoke(null);
        }

        /// <summary>
        /// Musica_controlador stubs keep the same three bodies as the other groups.
        /// </summary>
        [Preserve]
		public static void Musica_controlador_op_Implicit()
		{
            UnityEngine.Object x0 = default(UnityEngine.Object);
            var t0 = (bool)x0;
            var o0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            o0.Invoke(null, x0);
            o0.Invoke(null);
        }

        [Preserve]
		public static void Musica_controlador_op_Equality()
		{
            UnityEngine.Object x0 = default(UnityEngine.Object);
            UnityEngine.Object x1 = default(UnityEngine.Object);
            // A true result for two nulls comes from Unity's overload; t0 is never read.
            var t0 = x0 == x1;
            var o0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            o0.Invoke(null, x0, x1);
            o0.Invoke(null);
        }

        [Preserve]
		public static void Musica_controlador_op_Inequality()
		{
            UnityEngine.Object x0 = default(UnityEngine.Object);
            UnityEngine.Object x1 = default(UnityEngine.Object);
            var t0 = x0 != x1;
            var o0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            o0.Invoke(null, x0, x1);
            o0.Invoke(null);
        }

        /// <summary>
        /// NPC_te_mira stubs follow the same pattern and instantiate the same invoker types.
        /// </summary>
        [Preserve]
		public static void NPC_te_mira_op_Implicit()
		{
            UnityEngine.Object x0 = default(UnityEngine.Object);
            var t0 = (bool)x0;
            var o0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            o0.Invoke(null, x0);
            o0.Invoke(null);
        }

        [Preserve]
		public static void NPC_te_mira_op_Equality()
		{
            UnityEngine.Object x0 = default(UnityEngine.Object);
            UnityEngine.Object x1 = default(UnityEngine.Object);
            var t0 = x0 == x1;
            var o0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            o0.Invoke(null, x0, x1);
            o0.Invoke(null);
        }

        [Preserve]
		public static void NPC_te_mira_op_Inequality()
		{
            UnityEngine.Object x0 = default(UnityEngine.Object);
            UnityEngine.Object x1 = default(UnityEngine.Object);
            // For the null operands != returns false; the stub discards it.
            var t0 = x0 != x1;
            var o0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            o0.Invoke(null, x0, x1);
            o0.Invoke(null);
        }

        /// <summary>
        /// The Nubes group repeats the three bodies with identical types.
        /// </summary>
        [Preserve]
		public static void Nubes_op_Implicit()
		{
            UnityEngine.Object x0 = default(UnityEngine.Object);
            var t0 = (bool)x0;
            var o0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            o0.Invoke(null, x0);
            o0.Invoke(null);
        }

        [Preserve]
		public static void Nubes_op_Equality()
		{
            UnityEngine.Object x0 = default(UnityEngine.Object);
            UnityEngine.Object x1 = default(UnityEngine.Object);
            // Equality again compares two null defaults and yields true through Unity's
            // op_Equality.
            var t0 = x0 == x1;
            var o0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            o0.Invoke(null, x0, x1);
            o0.Invoke(null);
        }

        [Preserve]
		public static void Nubes_op_Inequality()
		{
            UnityEngine.Object x0 = default(UnityEngine.Object);
            UnityEngine.Object x1 = default(UnityEngine.Object);
            var t0 = x0 != x1;
            var o0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            o0.Invoke(null, x0, x1);
            o0.Invoke(null);
        }

        /// <summary>
        /// Oyende_activador_yuka stubs keep the same three-method shape.
        /// </summary>
        [Preserve]
		public static void Oyende_activador_yuka_op_Implicit()
		{
            UnityEngine.Object x0 = default(UnityEngine.Object);
            var t0 = (bool)x0;
            var o0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            // The operand follows the leading null, as in each one-argument Invoke call in these
            // stubs.
            o0.Invoke(null, x0);
            o0.Invoke(null);
        }

        [Preserve]
		public static void Oyende_activador_yuka_op_Equality()
		{
            UnityEngine.Object x0 = default(UnityEngine.Object);
            UnityEngine.Object x1 = default(UnityEngine.Object);
            var t0 = x0 == x1;
            var o0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            o0.Invoke(null, x0, x1);
            o0.Invoke(null);
        }

        [Preserve]
		public static void Oyende_activador_yuka_op_Inequality()
		{
            UnityEngine.Object x0 = default(UnityEngine.Object);
            UnityEngine.Object x1 = default(UnityEngine.Object);
            var t0 = x0 != x1;
            var o0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            o0.Invoke(null, x0, x1);
            o0.Invoke(null);
        }

        /// <summary>
        /// Pies stubs are identical in body to every other group.
        /// </summary>
        [Preserve]
		public static void Pies_op_Implicit()
		{
            UnityEngine.Object x0 = default(UnityEngine.Object);
            var t0 = (bool)x0;
            var o0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            o0.Invoke(null, x0);
            o0.Invoke(null);
        }

        [Preserve]
		public static void Pies_op_Equality()
		{
            UnityEngine.Object x0 = default(UnityEngine.Object);
            UnityEngine.Object x1 = default(UnityEngine.Object);
            // Both operands are null, so Unity's == returns true here as well.
            var t0 = x0 == x1;
            var o0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            o0.Invoke(null, x0, x1);
            o0.Invoke(null);
        }

        [Preserve]
		public static void Pies_op_Inequality()
		{
            UnityEngine.Object x0 = default(UnityEngine.Object);
            UnityEngine.Object x1 = default(UnityEngine.Object);
            var t0 = x0 != x1;
            var o0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            o0.Invoke(null, x0, x1);
            o0.Invoke(null);
        }

        /// <summary>
        /// The Re_posicionar_objeto_perdido stubs close the class with the same conversion,
        /// equality and inequality bodies as the nineteen groups before them.
        /// </summary>
        [Preserve]
		public static void Re_posicionar_objeto_perdido_op_Implicit()
		{
            UnityEngine.Object x0 = default(UnityEngine.Object);
            // Null cast to bool yields false here as in the first stub of the class.
            var t0 = (bool)x0;
            var o0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            o0.Invoke(null, x0);
            o0.Invoke(null);
        }

        [Preserve]
		public static void Re_posicionar_objeto_perdido_op_Equality()
		{
            UnityEngine.Object x0 = default(UnityEngine.Object);
            UnityEngine.Object x1 = default(UnityEngine.Object);
            // Equality of the two null defaults is true through Unity's overload, matching every
            // other Equality stub.
            var t0 = x0 == x1;
            var o0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            o0.Invoke(null, x0, x1);
            o0.Invoke(null);
        }

        [Preserve]
		public static void Re_posicionar_objeto_perdido_op_Inequality()
		{
            UnityEngine.Object x0 = default(UnityEngine.Object);
            UnityEngine.Object x1 = default(UnityEngine.Object);
            // Inequality of the two nulls is false, the last operator instantiation in the class.
            var t0 = x0 != x1;
            var o0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            o0.Invoke(null, x0, x1);
            // The final lone-null Invoke completes the two call shapes for the last three-argument
            // invoker in the class.
            o0.Invoke(null);
        }
    } // class AotStubs
} // namespace
