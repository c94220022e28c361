/*
 * Holds parameterless static stubs, each marked [Preserve], that apply UnityEngine.Object's ==, !=
 * or implicit bool operator and build a StaticFunctionInvoker closed over the same types. Every
 * operand is default(UnityEngine.Object), so each comparison or conversion runs on null references
 * and its result goes to the _ discard. Each stub then constructs a local invoker from a null
 * MethodInfo and calls Invoke twice: once with a leading null plus the operands, and once with the
 * leading null alone. No stub touches shared state, so call order does not matter. Whatever the
 * name prefix, every signature uses UnityEngine.Object.
 */
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.Scripting;
using Unity.VisualScripting;

namespace Unity.VisualScripting.Generated.Aot
{
    public partial class AotStubs
    {
        /// <summary>
        /// [Preserve] from UnityEngine.Scripting keeps this method, and with it every type and call
        /// its body references, from being removed by Unity's managed code stripping, even though
        /// no code shown here calls it.
        /// </summary>
        [Preserve]
        public static void Gancho_op_Equality()
        {
            // default of a reference type is null, so neither operand is a real scene object or
            // asset and nothing is loaded or instantiated.
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);

            // With both operands null, UnityEngine.Object's overloaded == returns true; the value
            // is sent to the discard and never read.
            _ = arg0 == arg1;

            // The type arguments match the operator's shape, two UnityEngine.Object parameters and
            // a bool result, so this names that exact closed generic type. The MethodInfo argument
            // is null; no method is looked up by reflection here.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));

            // Argument order is the leading null, then arg0, then arg1; the returned value is not
            // kept.
            invoker.Invoke(default(object), arg0, arg1);
            // This second call passes only the leading null, so the one-argument Invoke form is
            // referenced on the same closed invoker type.
            invoker.Invoke(default(object));
        }

        /// <summary>
        /// Mirrors the == stub above for !=; locals, invoker type arguments and both Invoke calls
        /// are identical.
        /// </summary>
        [Preserve]
        public static void Gancho_op_Inequality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);

            // Two null operands make Unity's != return false, the negation of the true traced for
            // == above.
            _ = arg0 != arg1;

            // Closed over the same three type arguments as the == invoker, so both stubs name one
            // and the same generic type.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));

            invoker.Invoke(default(object), arg0, arg1);
            invoker.Invoke(default(object));
        }

        /// <summary>
        /// Covers the implicit UnityEngine.Object-to-bool conversion, which takes a single operand,
        /// so only one local and a two-type-argument invoker are needed.
        /// </summary>
        [Preserve]
        public static void Armas_op_Implicit()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);

            // Unity's bool conversion returns false for a null reference, as here, and true only
            // for an object that exists and has not been destroyed; the result is discarded.
            _ = (bool)arg0;

            // Two type arguments: the lone operand type, then the bool result.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));

            // Leading null followed by the single operand.
            invoker.Invoke(default(object), arg0);
            // As in the comparison stubs, the follow-up call drops the operand and passes the
            // leading null alone.
            invoker.Invoke(default(object));
        }

        /// <summary>
        /// Line for line the same as the Gancho == stub; only the method name differs.
        /// </summary>
        [Preserve]
        public static void Armas_op_Equality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);

            // null == null again evaluates to true and is discarded.
            _ = arg0 == arg1;

            // Closed over the same types as the Gancho invokers, so these stubs all name one
            // closed generic type.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));

            // Same call pattern: leading null, arg0, arg1.
            invoker.Invoke(default(object), arg0, arg1);
            invoker.Invoke(default(object));
        }

        /// <summary>
        /// The != partner of the stub above; the two differ only in the operator applied.
        /// </summary>
        [Preserve]
        public static void Armas_op_Inequality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);

            // Evaluates to false for the two nulls.
            _ = arg0 != arg1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));

            invoker.Invoke(default(object), arg0, arg1);
            // One-argument form, as in every stub here.
            invoker.Invoke(default(object));
        }

        /// <summary>
        /// Starts the Coleccion_Sonido group, which repeats the bool-conversion, ==, != sequence
        /// seen for Armas.
        /// </summary>
        [Preserve]
        public static void Coleccion_Sonido_op_Implicit()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);

            // Null converts to false.
            _ = (bool)arg0;

            // Same two-argument closed type as the Armas conversion invoker.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));

            invoker.Invoke(default(object), arg0);
            invoker.Invoke(default(object));
        }

        /// <summary>
        /// Equality stub for Coleccion_Sonido; operands are UnityEngine.Object like all the others,
        /// not a narrower type.
        /// </summary>
        [Preserve]
        public static void Coleccion_Sonido_op_Equality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);

            // true for two nulls, discarded.
            _ = arg0 == arg1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));

            invoker.Invoke(default(object), arg0, arg1);
            invoker.Invoke(default(object));
        }

        /// <summary>
        /// Inequality stub; body identical to the Gancho != stub.
        /// </summary>
        [Preserve]
        public static void Coleccion_Sonido_op_Inequality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);

            _ = arg0 != arg1;

            // Three type arguments, identical to every other comparison invoker here.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));

            invoker.Invoke(default(object), arg0, arg1);
            invoker.Invoke(default(object));
        }

        /// <summary>
        /// Comida group: the same three-stub sequence again.
        /// </summary>
        [Preserve]
        public static void Comida_op_Implicit()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);

            // false for the null operand; nothing reads it.
            _ = (bool)arg0;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));

            invoker.Invoke(default(object), arg0);
            invoker.Invoke(default(object));
        }

        /// <summary>
        /// Equality stub for Comida; null == null yields true and the result is ignored.
        /// </summary>
        [Preserve]
        public static void Comida_op_Equality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);

            _ = arg0 == arg1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));

            invoker.Invoke(default(object), arg0, arg1);
            invoker.Invoke(default(object));
        }

        /// <summary>
        /// Inequality stub for Comida; null != null yields false, likewise ignored.
        /// </summary>
        [Preserve]
        public static void Comida_op_Inequality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);

            _ = arg0 != arg1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));

            invoker.Invoke(default(object), arg0, arg1);
            invoker.Invoke(default(object));
        }

        /// <summary>
        /// Escena_datos bool conversion: one null operand, a two-type-argument invoker, and the two
        /// Invoke calls.
        /// </summary>
        [Preserve]
        public static void Escena_datos_op_Implicit()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);

            _ = (bool)arg0;

            // For a conversion the invoker takes the operand type and the result type, nothing
            // else.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));

            invoker.Invoke(default(object), arg0);
            invoker.Invoke(default(object));
        }

        /// <summary>
        /// Escena_datos equality: both locals default to null, so the comparison is true.
        /// </summary>
        [Preserve]
        public static void Escena_datos_op_Equality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);

            _ = arg0 == arg1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));

            invoker.Invoke(default(object), arg0, arg1);
            invoker.Invoke(default(object));
        }

        /// <summary>
        /// Escena_datos inequality, the false-valued counterpart of the stub above.
        /// </summary>
        [Preserve]
        public static void Escena_datos_op_Inequality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);

            _ = arg0 != arg1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));

            invoker.Invoke(default(object), arg0, arg1);
            invoker.Invoke(default(object));
        }

        /// <summary>
        /// Hueso_angulo conversion stub; like every conversion stub here it declares only arg0.
        /// </summary>
        [Preserve]
        public static void Hueso_angulo_op_Implicit()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);

            _ = (bool)arg0;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));

            // The first argument is null in every Invoke call across these stubs.
            invoker.Invoke(default(object), arg0);
            invoker.Invoke(default(object));
        }

        /// <summary>
        /// Hueso_angulo equality; the invoker is built from a null MethodInfo, as in every stub.
        /// </summary>
        [Preserve]
        public static void Hueso_angulo_op_Equality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);

            _ = arg0 == arg1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));

            invoker.Invoke(default(object), arg0, arg1);
            invoker.Invoke(default(object));
        }

        /// <summary>
        /// Hueso_angulo inequality; the Invoke calls pass the leading null, then arg0 and arg1, and
        /// then the null alone.
        /// </summary>
        [Preserve]
        public static void Hueso_angulo_op_Inequality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);

            _ = arg0 != arg1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));

            invoker.Invoke(default(object), arg0, arg1);
            invoker.Invoke(default(object));
        }

        /// <summary>
        /// Personaje_datos conversion: (bool) on the null arg0 gives false.
        /// </summary>
        [Preserve]
        public static void Personaje_datos_op_Implicit()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);

            _ = (bool)arg0;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));

            invoker.Invoke(default(object), arg0);
            invoker.Invoke(default(object));
        }

        /// <summary>
        /// Personaje_datos equality; results of both the operator and Invoke are discarded.
        /// </summary>
        [Preserve]
        public static void Personaje_datos_op_Equality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);

            // Unity's == treats a destroyed object as equal to null; here both sides are plain
            // null, so the result is true.
            _ = arg0 == arg1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));

            invoker.Invoke(default(object), arg0, arg1);
            invoker.Invoke(default(object));
        }

        /// <summary>
        /// Personaje_datos inequality; no field or static state is touched, so it is independent of
        /// the other stubs.
        /// </summary>
        [Preserve]
        public static void Personaje_datos_op_Inequality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);

            _ = arg0 != arg1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));

            invoker.Invoke(default(object), arg0, arg1);
            invoker.Invoke(default(object));
        }

        /// <summary>
        /// Datos conversion stub, same body as the Armas one.
        /// </summary>
        [Preserve]
        public static void Datos_op_Implicit()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);

            _ = (bool)arg0;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));

            invoker.Invoke(default(object), arg0);
            invoker.Invoke(default(object));
        }

        /// <summary>
        /// Datos equality stub, same body as the Gancho one.
        /// </summary>
        [Preserve]
        public static void Datos_op_Equality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);

            _ = arg0 == arg1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));

            invoker.Invoke(default(object), arg0, arg1);
            invoker.Invoke(default(object));
        }

        /// <summary>
        /// Datos inequality stub; two null operands give false.
        /// </summary>
        [Preserve]
        public static void Datos_op_Inequality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);

            _ = arg0 != arg1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));

            invoker.Invoke(default(object), arg0, arg1);
            invoker.Invoke(default(object));
        }

        /// <summary>
        /// Eventos_manajer conversion; body matches every other conversion stub.
        /// </summary>
        [Preserve]
        public static void Eventos_manajer_op_Implicit()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);

            _ = (bool)arg0;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));

            invoker.Invoke(default(object), arg0);
            invoker.Invoke(default(object));
        }

        /// <summary>
        /// Eventos_manajer equality: arg0 == arg1 with both null is true.
        /// </summary>
        [Preserve]
        public static void Eventos_manajer_op_Equality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);

            _ = arg0 == arg1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));

            invoker.Invoke(default(object), arg0, arg1);
            invoker.Invoke(default(object));
        }

        /// <summary>
        /// Eventos_manajer inequality: both null, so != is false.
        /// </summary>
        [Preserve]
        public static void Eventos_manajer_op_Inequality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);

            _ = arg0 != arg1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));

            invoker.Invoke(default(object), arg0, arg1);
            invoker.Invoke(default(object));
        }

        /// <summary>
        /// Eventos_scriptables conversion; the invoker's second type argument, bool, is the
        /// conversion's result type.
        /// </summary>
        [Preserve]
        public static void Eventos_scriptables_op_Implicit()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);

            _ = (bool)arg0;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));

            invoker.Invoke(default(object), arg0);
            invoker.Invoke(default(object));
        }

        /// <summary>
        /// Eventos_scriptables equality; the invoker's third type argument, bool, is the operator's
        /// result type.
        /// </summary>
        [Preserve]
        public static void Eventos_scriptables_op_Equality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);

            _ = arg0 == arg1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));

            invoker.Invoke(default(object), arg0, arg1);
            invoker.Invoke(default(object));
        }

        /// <summary>
        /// Eventos_scriptables inequality; same locals, invoker and calls as its equality
        /// neighbour.
        /// </summary>
        [Preserve]
        public static void Eventos_scriptables_op_Inequality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);

            _ = arg0 != arg1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));

            invoker.Invoke(default(object), arg0, arg1);
            invoker.Invoke(default(object));
        }

        /// <summary>
        /// Llamar_evento conversion: default(UnityEngine.Object) is null, so the cast yields false.
        /// </summary>
        [Preserve]
        public static void Llamar_evento_op_Implicit()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);

            // Evaluates Unity's bool operator once; the returned false is thrown away.
            _ = (bool)arg0;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));

            invoker.Invoke(default(object), arg0);
            invoker.Invoke(default(object));
        }

        /// <summary>
        /// Llamar_evento equality with two null operands, giving true.
        /// </summary>
        [Preserve]
        public static void Llamar_evento_op_Equality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);

            _ = arg0 == arg1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));

            invoker.Invoke(default(object), arg0, arg1);
            invoker.Invoke(default(object));
        }

        /// <summary>
        /// Llamar_evento inequality with two null operands, giving false.
        /// </summary>
        [Preserve]
        public static void Llamar_evento_op_Inequality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);

            _ = arg0 != arg1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));

            invoker.Invoke(default(object), arg0, arg1);
            invoker.Invoke(default(object));
        }

        /// <summary>
        /// Llamar_jugador_automatico conversion; arg0 is passed to Invoke after the leading null.
        /// </summary>
        [Preserve]
        public static void Llamar_jugador_automatico_op_Implicit()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);

            _ = (bool)arg0;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));

            invoker.Invoke(default(object), arg0);
            invoker.Invoke(default(object));
        }

        /// <summary>
        /// Llamar_jugador_automatico equality; only the method name separates it from the other
        /// equality stubs.
        /// </summary>
        [Preserve]
        public static void Llamar_jugador_automatico_op_Equality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);

            _ = arg0 == arg1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));

            invoker.Invoke(default(object), arg0, arg1);
            invoker.Invoke(default(object));
        }

        /// <summary>
        /// Llamar_jugador_automatico inequality; same closed invoker type as all comparison stubs.
        /// </summary>
        [Preserve]
        public static void Llamar_jugador_automatico_op_Inequality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);

            _ = arg0 != arg1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));

            invoker.Invoke(default(object), arg0, arg1);
            invoker.Invoke(default(object));
        }

        /// <summary>
        /// Registrar_Scriptable_evento conversion stub; [Preserve] keeps it through code stripping
        /// like the rest.
        /// </summary>
        [Preserve]
        public static void Registrar_Scriptable_evento_op_Implicit()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);

            _ = (bool)arg0;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));

            invoker.Invoke(default(object), arg0);
            invoker.Invoke(default(object));
        }

        /// <summary>
        /// Registrar_Scriptable_evento equality; both operands null, result true and unused.
        /// </summary>
        [Preserve]
        public static void Registrar_Scriptable_evento_op_Equality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);

            _ = arg0 == arg1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));

            invoker.Invoke(default(object), arg0, arg1);
            invoker.Invoke(default(object));
        }

        /// <summary>
        /// Registrar_Scriptable_evento inequality; both operands null, result false and unused.
        /// </summary>
        [Preserve]
        public static void Registrar_Scriptable_evento_op_Inequality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);

            _ = arg0 != arg1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));

            invoker.Invoke(default(object), arg0, arg1);
            invoker.Invoke(default(object));
        }

        /// <summary>
        /// Arma_generica conversion; a separate prefix from Armas, with an identical body.
        /// </summary>
        [Preserve]
        public static void Arma_generica_op_Implicit()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);

            _ = (bool)arg0;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));

            invoker.Invoke(default(object), arg0);
            invoker.Invoke(default(object));
        }

        /// <summary>
        /// Arma_generica equality; two Invoke calls follow the operator, as in every comparison
        /// stub.
        /// </summary>
        [Preserve]
        public static void Arma_generica_op_Equality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);

            // Plain reference equality would also give true for two nulls; Unity's overload gives
            // the same answer here.
            _ = arg0 == arg1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));

            invoker.Invoke(default(object), arg0, arg1);
            invoker.Invoke(default(object));
        }

        /// <summary>
        /// Arma_generica inequality; swapping != for == is the only difference from the stub above.
        /// </summary>
        [Preserve]
        public static void Arma_generica_op_Inequality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);

            _ = arg0 != arg1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));

            invoker.Invoke(default(object), arg0, arg1);
            invoker.Invoke(default(object));
        }

        /// <summary>
        /// Armaduya_yuka conversion; single null operand, bool result.
        /// </summary>
        [Preserve]
        public static void Armaduya_yuka_op_Implicit()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);

            _ = (bool)arg0;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));

            invoker.Invoke(default(object), arg0);
            invoker.Invoke(default(object));
        }

        /// <summary>
        /// Armaduya_yuka equality; the true result goes to the discard.
        /// </summary>
        [Preserve]
        public static void Armaduya_yuka_op_Equality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);

            _ = arg0 == arg1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));

            invoker.Invoke(default(object), arg0, arg1);
            invoker.Invoke(default(object));
        }

        /// <summary>
        /// Armaduya_yuka inequality; the false result goes to the discard.
        /// </summary>
        [Preserve]
        public static void Armaduya_yuka_op_Inequality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);

            _ = arg0 != arg1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));

            invoker.Invoke(default(object), arg0, arg1);
            invoker.Invoke(default(object));
        }

        /// <summary>
        /// Cargar_datos conversion; the cast runs Unity's bool operator on null and gets false.
        /// </summary>
        [Preserve]
        public static void Cargar_datos_op_Implicit()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);

            _ = (bool)arg0;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));

            invoker.Invoke(default(object), arg0);
            invoker.Invoke(default(object));
        }

        /// <summary>
        /// Cargar_datos equality; invoker type arguments are listed parameter types first, result
        /// type last.
        /// </summary>
        [Preserve]
        public static void Cargar_datos_op_Equality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);

            _ = arg0 == arg1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));

            invoker.Invoke(default(object), arg0, arg1);
            invoker.Invoke(default(object));
        }

        /// <summary>
        /// Cargar_datos inequality; same invoker type as Cargar_datos equality.
        /// </summary>
        [Preserve]
        public static void Cargar_datos_op_Inequality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);

            _ = arg0 != arg1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));

            invoker.Invoke(default(object), arg0, arg1);
            invoker.Invoke(default(object));
        }

        /// <summary>
        /// Comida_generica conversion; distinct from the Comida group above, same body.
        /// </summary>
        [Preserve]
        public static void Comida_generica_op_Implicit()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);

            _ = (bool)arg0;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));

            invoker.Invoke(default(object), arg0);
            invoker.Invoke(default(object));
        }

        /// <summary>
        /// Comida_generica equality; arg0 and arg1 are both null.
        /// </summary>
        [Preserve]
        public static void Comida_generica_op_Equality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);

            _ = arg0 == arg1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));

            invoker.Invoke(default(object), arg0, arg1);
            invoker.Invoke(default(object));
        }

        /// <summary>
        /// Comida_generica inequality; null != null is false.
        /// </summary>
        [Preserve]
        public static void Comida_generica_op_Inequality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);

            _ = arg0 != arg1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));

            invoker.Invoke(default(object), arg0, arg1);
            invoker.Invoke(default(object));
        }

        /// <summary>
        /// Desparentar_objetos conversion; nothing is created, so no object is affected.
        /// </summary>
        [Preserve]
        public static void Desparentar_objetos_op_Implicit()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);

            _ = (bool)arg0;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));

            invoker.Invoke(default(object), arg0);
            invoker.Invoke(default(object));
        }

        /// <summary>
        /// Desparentar_objetos equality, built exactly like the Gancho equality stub.
        /// </summary>
        [Preserve]
        public static void Desparentar_objetos_op_Equality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);

            _ = arg0 == arg1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));

            invoker.Invoke(default(object), arg0, arg1);
            invoker.Invoke(default(object));
        }

        /// <summary>
        /// Desparentar_objetos inequality, built exactly like the Gancho inequality stub.
        /// </summary>
        [Preserve]
        public static void Desparentar_objetos_op_Inequality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);

            _ = arg0 != arg1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));

            invoker.Invoke(default(object), arg0, arg1);
            invoker.Invoke(default(object));
        }

        /// <summary>
        /// Destruir_objetos conversion; no object is destroyed, since arg0 is only a null
        /// reference.
        /// </summary>
        [Preserve]
        public static void Destruir_objetos_op_Implicit()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);

            _ = (bool)arg0;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));

            invoker.Invoke(default(object), arg0);
            invoker.Invoke(default(object));
        }

        /// <summary>
        /// Destruir_objetos equality; true for the two nulls.
        /// </summary>
        [Preserve]
        public static void Destruir_objetos_op_Equality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);

            _ = arg0 == arg1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));

            invoker.Invoke(default(object), arg0, arg1);
            invoker.Invoke(default(object));
        }

        /// <summary>
        /// Destruir_objetos inequality; false for the two nulls.
        /// </summary>
        [Preserve]
        public static void Destruir_objetos_op_Inequality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);

            _ = arg0 != arg1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));

            invoker.Invoke(default(object), arg0, arg1);
            invoker.Invoke(default(object));
        }

        /// <summary>
        /// Fase_del_juego conversion; two type arguments, UnityEngine.Object then bool.
        /// </summary>
        [Preserve]
        public static void Fase_del_juego_op_Implicit()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);

            _ = (bool)arg0;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));

            invoker.Invoke(default(object), arg0);
            invoker.Invoke(default(object));
        }

        /// <summary>
        /// Fase_del_juego equality; three type arguments, two UnityEngine.Object then bool.
        /// </summary>
        [Preserve]
        public static void Fase_del_juego_op_Equality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);

            _ = arg0 == arg1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));

            invoker.Invoke(default(object), arg0, arg1);
            invoker.Invoke(default(object));
        }

        /// <summary>
        /// Fase_del_juego inequality, the last comparison stub; it shares the equality stub's
        /// invoker type.
        /// </summary>
        [Preserve]
        public static void Fase_del_juego_op_Inequality()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);
            UnityEngine.Object arg1 = default(UnityEngine.Object);

            _ = arg0 != arg1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));

            invoker.Invoke(default(object), arg0, arg1);
            invoker.Invoke(default(object));
        }

        /// <summary>
        /// Lamara has only the conversion stub here, with no == or != stub beside it.
        /// </summary>
        [Preserve]
        public static void Lamara_op_Implicit()
        {
            UnityEngine.Object arg0 = default(UnityEngine.Object);

            // The null arg0 converts to false.
            _ = (bool)arg0;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));

            // Invoked with the leading null and arg0, then with the null alone, as in the other
            // conversion stubs.
            invoker.Invoke(default(object), arg0);
            invoker.Invoke(default(object));
        }
    }
}
