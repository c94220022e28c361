/*
 * Keeps UnityEngine.Object's bool conversion, == and != operators, and StaticFunctionInvoker types
 * closed over those operators' parameter and result types, referenced in compiled code. Each
 * method is marked Preserve so Unity's code stripping leaves it in the build. Its body applies one
 * operator to default (null) operands, then builds an invoker with matching type arguments and
 * calls Invoke twice: once with the operands and once with only the leading argument. The methods
 * share no state, take no parameters, return nothing and need no call order, and every computed
 * value is discarded. Bodies come in three shapes (conversion, equality and inequality), and each
 * uses only UnityEngine.Object, whatever type its method name mentions.
 */
using Unity.VisualScripting;
using UnityEngine;
using UnityEngine.Scripting;
using System;

namespace Unity.VisualScripting.Generated.Aot
{
    public partial class AotStubs
    {
        /// <summary>
        /// Preserve keeps this method, and with it everything its body references, from being
        /// removed by Unity's managed code stripping, even though no code in this class calls it.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_Toggle_ToggleEvent_op_Inequality()
        {
            // default for the reference type UnityEngine.Object is null, so both operands are null
            // and no object is ever created or destroyed here.
            UnityEngine.Object unityEngineObject_op_Inequality_0 = default;
            UnityEngine.Object unityEngineObject_op_Inequality_1 = default;
            // UnityEngine.Object's != on two nulls yields false; the stored result is never read,
            // since the line exists so that the operator call is compiled into this method.
            System.Boolean System_Boolean_op_Inequality_2 = unityEngineObject_op_Inequality_0 != unityEngineObject_op_Inequality_1;
            // Type arguments list the two operand types and then the result type; bool is the C#
            // alias of System.Boolean, so this names the same closed type as the System.Boolean
            // spelling used by later stubs.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            // Null comes first and the two operands follow, so this references the Invoke form
            // that takes the full argument list for this closed type.
            staticFunctionInvoker.Invoke(null, unityEngineObject_op_Inequality_0, unityEngineObject_op_Inequality_1);
            // The form with only the leading argument is referenced too, so both call shapes are
            // present for this invoker type.
            staticFunctionInvoker.Invoke(null);
        }

        /// <summary>
        /// The body uses UnityEngine.Object's bool conversion, not any member of the type its
        /// method name mentions.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_VFX_Utility_ExposedProperty_op_Implicit()
        {
            UnityEngine.Object unityEngineObject_op_Implicit_0 = default;
            // The cast invokes UnityEngine.Object's implicit bool operator; for the null default
            // it yields false.
            System.Boolean System_Boolean_op_Implicit_1 = (System.Boolean)unityEngineObject_op_Implicit_0;
            // Two type arguments here, one operand and the result, match the single operand of the
            // conversion above.
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker.Invoke(null, unityEngineObject_op_Implicit_0);
            staticFunctionInvoker.Invoke(null);
        }

        /// <summary>
        /// Equality counterpart of the inequality stubs; == and != are separate operator methods on
        /// UnityEngine.Object, so a stub for one does not reference the other.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_VFX_Utility_ExposedProperty_op_Equality()
        {
            UnityEngine.Object unityEngineObject_op_Equality_0 = default;
            UnityEngine.Object unityEngineObject_op_Equality_1 = default;
            // Both operands are null, so Unity's == yields true; like the other results, this
            // local is never read.
            System.Boolean System_Boolean_op_Equality_2 = unityEngineObject_op_Equality_0 == unityEngineObject_op_Equality_1;
            // The result argument is again written bool, giving the same invoker type as the
            // inequality stubs around it.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            staticFunctionInvoker.Invoke(null, unityEngineObject_op_Equality_0, unityEngineObject_op_Equality_1);
            staticFunctionInvoker.Invoke(null);
        }

        /// <summary>
        /// The body matches the first method line for line, so deleting either one still leaves
        /// this operator and invoker type referenced by the other.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_VFX_Utility_ExposedProperty_op_Inequality()
        {
            UnityEngine.Object unityEngineObject_op_Inequality_0 = default;
            UnityEngine.Object unityEngineObject_op_Inequality_1 = default;
            System.Boolean System_Boolean_op_Inequality_2 = unityEngineObject_op_Inequality_0 != unityEngineObject_op_Inequality_1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            // The arguments are the null defaults from above; only their static types decide which
            // Invoke is referenced, not their values.
            staticFunctionInvoker.Invoke(null, unityEngineObject_op_Inequality_0, unityEngineObject_op_Inequality_1);
            staticFunctionInvoker.Invoke(null);
        }

        /// <summary>
        /// Though the name mentions a Unity.Mathematics type, the body touches only
        /// UnityEngine.Object, so that math type plays no part in what this stub references.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_Unity_Mathematics_bool2_op_Implicit()
        {
            UnityEngine.Object unityEngineObject_op_Implicit_0 = default;
            System.Boolean System_Boolean_op_Implicit_1 = (System.Boolean)unityEngineObject_op_Implicit_0;
            // The constructor gets null as its only argument; how StaticFunctionInvoker treats
            // that value is decided inside that class, not here.
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker.Invoke(null, unityEngineObject_op_Implicit_0);
            staticFunctionInvoker.Invoke(null);
        }

        /// <summary>
        /// From this stub on, the result type argument is written System.Boolean instead of bool;
        /// both spellings name one type, so the change of spelling references nothing new.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_Unity_Mathematics_bool2_op_Equality()
        {
            UnityEngine.Object unityEngineObject_op_Equality_0 = default;
            UnityEngine.Object unityEngineObject_op_Equality_1 = default;
            System.Boolean System_Boolean_op_Equality_2 = unityEngineObject_op_Equality_0 == unityEngineObject_op_Equality_1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            // The leading null is followed by the operands in the order of the generic parameters:
            // left operand, then right operand.
            staticFunctionInvoker.Invoke(null, unityEngineObject_op_Equality_0, unityEngineObject_op_Equality_1);
            staticFunctionInvoker.Invoke(null);
        }

        /// <summary>
        /// Unity's != is the negation of its ==, so for these two null defaults it gives false
        /// where the matching equality stub gives true.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_Unity_Mathematics_bool2_op_Inequality()
        {
            UnityEngine.Object unityEngineObject_op_Inequality_0 = default;
            UnityEngine.Object unityEngineObject_op_Inequality_1 = default;
            System.Boolean System_Boolean_op_Inequality_2 = unityEngineObject_op_Inequality_0 != unityEngineObject_op_Inequality_1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker.Invoke(null, unityEngineObject_op_Inequality_0, unityEngineObject_op_Inequality_1);
            staticFunctionInvoker.Invoke(null);
        }

        /// <summary>
        /// Each Implicit stub pairs the conversion with a two-parameter invoker, while the Equality
        /// and Inequality stubs pair their operator with a three-parameter one.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_Unity_Mathematics_bool2x2_op_Implicit()
        {
            UnityEngine.Object unityEngineObject_op_Implicit_0 = default;
            // Assigning the cast to a typed local is required, since a bare cast is not a valid C#
            // statement and would not compile.
            System.Boolean System_Boolean_op_Implicit_1 = (System.Boolean)unityEngineObject_op_Implicit_0;
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker.Invoke(null, unityEngineObject_op_Implicit_0);
            staticFunctionInvoker.Invoke(null);
        }

        /// <summary>
        /// Every method declares and discards its own locals; no field or other state is shared
        /// between stubs.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_Unity_Mathematics_bool2x2_op_Equality()
        {
            UnityEngine.Object unityEngineObject_op_Equality_0 = default;
            UnityEngine.Object unityEngineObject_op_Equality_1 = default;
            // With both operands null, == returns true; if one side were a live object and the
            // other null, it would return false.
            System.Boolean System_Boolean_op_Equality_2 = unityEngineObject_op_Equality_0 == unityEngineObject_op_Equality_1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker.Invoke(null, unityEngineObject_op_Equality_0, unityEngineObject_op_Equality_1);
            staticFunctionInvoker.Invoke(null);
        }

        /// <summary>
        /// The body never reads its name, so the bool2x2 prefix only keeps this method's name
        /// distinct from its neighbours in the class.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_Unity_Mathematics_bool2x2_op_Inequality()
        {
            UnityEngine.Object unityEngineObject_op_Inequality_0 = default;
            UnityEngine.Object unityEngineObject_op_Inequality_1 = default;
            System.Boolean System_Boolean_op_Inequality_2 = unityEngineObject_op_Inequality_0 != unityEngineObject_op_Inequality_1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker.Invoke(null, unityEngineObject_op_Inequality_0, unityEngineObject_op_Inequality_1);
            // The closing call passes nothing after the leading null; every stub ends with this
            // one-argument form.
            staticFunctionInvoker.Invoke(null);
        }

        /// <summary>
        /// Conversion stub for the quaternion prefix; the operand is a null UnityEngine.Object, so
        /// the conversion returns false at run time.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_Unity_Mathematics_quaternion_op_Implicit()
        {
            UnityEngine.Object unityEngineObject_op_Implicit_0 = default;
            System.Boolean System_Boolean_op_Implicit_1 = (System.Boolean)unityEngineObject_op_Implicit_0;
            // This closed two-parameter invoker type is the same one every Implicit stub builds,
            // so repeating it adds no further generic instantiation.
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker.Invoke(null, unityEngineObject_op_Implicit_0);
            staticFunctionInvoker.Invoke(null);
        }

        /// <summary>
        /// Identical in body to the other Equality stubs, differing only in method name.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_Unity_Mathematics_quaternion_op_Equality()
        {
            // C# requires locals to be definitely assigned before use; default meets that without
            // creating any object.
            UnityEngine.Object unityEngineObject_op_Equality_0 = default;
            UnityEngine.Object unityEngineObject_op_Equality_1 = default;
            System.Boolean System_Boolean_op_Equality_2 = unityEngineObject_op_Equality_0 == unityEngineObject_op_Equality_1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker.Invoke(null, unityEngineObject_op_Equality_0, unityEngineObject_op_Equality_1);
            staticFunctionInvoker.Invoke(null);
        }

        /// <summary>
        /// Like all stubs here, it takes no parameters and returns void, so a caller gets no value
        /// back from it.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_Unity_Mathematics_quaternion_op_Inequality()
        {
            UnityEngine.Object unityEngineObject_op_Inequality_0 = default;
            UnityEngine.Object unityEngineObject_op_Inequality_1 = default;
            System.Boolean System_Boolean_op_Inequality_2 = unityEngineObject_op_Inequality_0 != unityEngineObject_op_Inequality_1;
            // The three type arguments Object, Object and Boolean match the signature shared by ==
            // and != on UnityEngine.Object.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker.Invoke(null, unityEngineObject_op_Inequality_0, unityEngineObject_op_Inequality_1);
            staticFunctionInvoker.Invoke(null);
        }

        /// <summary>
        /// From here the names turn to editor types, yet the body keeps the same conversion shape
        /// over UnityEngine.Object.
        /// </summary>
        [Preserve]
        public static void Cinemachine_PostFX_Editor_CinemachinePostProcessingEditor_op_Implicit()
        {
            UnityEngine.Object unityEngineObject_op_Implicit_0 = default;
            // The explicit cast makes the compiler pick UnityEngine.Object's user-defined bool
            // conversion, the operator this stub references.
            System.Boolean System_Boolean_op_Implicit_1 = (System.Boolean)unityEngineObject_op_Implicit_0;
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker.Invoke(null, unityEngineObject_op_Implicit_0);
            staticFunctionInvoker.Invoke(null);
        }

        /// <summary>
        /// Both operands are statically typed UnityEngine.Object, so == resolves to that class's
        /// overload rather than plain reference equality on object.
        /// </summary>
        [Preserve]
        public static void Cinemachine_PostFX_Editor_CinemachinePostProcessingEditor_op_Equality()
        {
            UnityEngine.Object unityEngineObject_op_Equality_0 = default;
            UnityEngine.Object unityEngineObject_op_Equality_1 = default;
            System.Boolean System_Boolean_op_Equality_2 = unityEngineObject_op_Equality_0 == unityEngineObject_op_Equality_1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker.Invoke(null, unityEngineObject_op_Equality_0, unityEngineObject_op_Equality_1);
            staticFunctionInvoker.Invoke(null);
        }

        /// <summary>
        /// != resolves to UnityEngine.Object's overload for the same reason, so the method
        /// references that operator and not a bare reference comparison.
        /// </summary>
        [Preserve]
        public static void Cinemachine_PostFX_Editor_CinemachinePostProcessingEditor_op_Inequality()
        {
            UnityEngine.Object unityEngineObject_op_Inequality_0 = default;
            UnityEngine.Object unityEngineObject_op_Inequality_1 = default;
            System.Boolean System_Boolean_op_Inequality_2 = unityEngineObject_op_Inequality_0 != unityEngineObject_op_Inequality_1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker.Invoke(null, unityEngineObject_op_Inequality_0, unityEngineObject_op_Inequality_1);
            staticFunctionInvoker.Invoke(null);
        }

        /// <summary>
        /// UnityEngine.Object's bool conversion is true only for a non-null object that has not
        /// been destroyed; this stub only ever passes it null.
        /// </summary>
        [Preserve]
        public static void Cinemachine_PostFX_Editor_CinemachineVolumeSettingsEditor_op_Implicit()
        {
            UnityEngine.Object unityEngineObject_op_Implicit_0 = default;
            System.Boolean System_Boolean_op_Implicit_1 = (System.Boolean)unityEngineObject_op_Implicit_0;
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            // The single operand follows the leading null, matching the two-parameter invoker type
            // built on the line above.
            staticFunctionInvoker.Invoke(null, unityEngineObject_op_Implicit_0);
            staticFunctionInvoker.Invoke(null);
        }

        /// <summary>
        /// Nothing in the body depends on Cinemachine; it needs only the UnityEngine types and the
        /// invoker type already in scope.
        /// </summary>
        [Preserve]
        public static void Cinemachine_PostFX_Editor_CinemachineVolumeSettingsEditor_op_Equality()
        {
            UnityEngine.Object unityEngineObject_op_Equality_0 = default;
            UnityEngine.Object unityEngineObject_op_Equality_1 = default;
            System.Boolean System_Boolean_op_Equality_2 = unityEngineObject_op_Equality_0 == unityEngineObject_op_Equality_1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker.Invoke(null, unityEngineObject_op_Equality_0, unityEngineObject_op_Equality_1);
            staticFunctionInvoker.Invoke(null);
        }

        /// <summary>
        /// Same body as every other Inequality stub; each holds its own copy of the statements, so
        /// editing one leaves the others unchanged.
        /// </summary>
        [Preserve]
        public static void Cinemachine_PostFX_Editor_CinemachineVolumeSettingsEditor_op_Inequality()
        {
            UnityEngine.Object unityEngineObject_op_Inequality_0 = default;
            UnityEngine.Object unityEngineObject_op_Inequality_1 = default;
            System.Boolean System_Boolean_op_Inequality_2 = unityEngineObject_op_Inequality_0 != unityEngineObject_op_Inequality_1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            // Operands are passed in the order they appear in the != expression above, left then
            // right.
            staticFunctionInvoker.Invoke(null, unityEngineObject_op_Inequality_0, unityEngineObject_op_Inequality_1);
            staticFunctionInvoker.Invoke(null);
        }

        /// <summary>
        /// System_Boolean_op_Implicit_1 receives false for the null operand and goes out of scope
        /// unread when the method returns.
        /// </summary>
        [Preserve]
        public static void Cinemachine_Editor_CinemachineBrainEditor_op_Implicit()
        {
            UnityEngine.Object unityEngineObject_op_Implicit_0 = default;
            System.Boolean System_Boolean_op_Implicit_1 = (System.Boolean)unityEngineObject_op_Implicit_0;
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker.Invoke(null, unityEngineObject_op_Implicit_0);
            staticFunctionInvoker.Invoke(null);
        }

        /// <summary>
        /// Local names end in _0, _1 and _2 in declaration order: the two operands, then the
        /// result.
        /// </summary>
        [Preserve]
        public static void Cinemachine_Editor_CinemachineBrainEditor_op_Equality()
        {
            UnityEngine.Object unityEngineObject_op_Equality_0 = default;
            UnityEngine.Object unityEngineObject_op_Equality_1 = default;
            // A reference to a destroyed object compares equal to null under this operator, so ==
            // would still return true if one side were such a reference and the other null.
            System.Boolean System_Boolean_op_Equality_2 = unityEngineObject_op_Equality_0 == unityEngineObject_op_Equality_1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker.Invoke(null, unityEngineObject_op_Equality_0, unityEngineObject_op_Equality_1);
            staticFunctionInvoker.Invoke(null);
        }

        /// <summary>
        /// For two references to the same live object, != would give false; for two distinct live
        /// objects, it would give true.
        /// </summary>
        [Preserve]
        public static void Cinemachine_Editor_CinemachineBrainEditor_op_Inequality()
        {
            UnityEngine.Object unityEngineObject_op_Inequality_0 = default;
            UnityEngine.Object unityEngineObject_op_Inequality_1 = default;
            System.Boolean System_Boolean_op_Inequality_2 = unityEngineObject_op_Inequality_0 != unityEngineObject_op_Inequality_1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker.Invoke(null, unityEngineObject_op_Inequality_0, unityEngineObject_op_Inequality_1);
            staticFunctionInvoker.Invoke(null);
        }

        /// <summary>
        /// Dropping the cast line would leave this method referencing the invoker type but no
        /// longer the conversion operator itself.
        /// </summary>
        [Preserve]
        public static void Cinemachine_Editor_CinemachineImpulseChannels_op_Implicit()
        {
            UnityEngine.Object unityEngineObject_op_Implicit_0 = default;
            System.Boolean System_Boolean_op_Implicit_1 = (System.Boolean)unityEngineObject_op_Implicit_0;
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            // Dropping both Invoke lines would in turn leave the constructor call as this method's
            // only reference to the generic invoker type.
            staticFunctionInvoker.Invoke(null, unityEngineObject_op_Implicit_0);
            staticFunctionInvoker.Invoke(null);
        }

        /// <summary>
        /// Equality stub with the same three steps: compute ==, build the invoker, then call Invoke
        /// twice.
        /// </summary>
        [Preserve]
        public static void Cinemachine_Editor_CinemachineImpulseChannels_op_Equality()
        {
            UnityEngine.Object unityEngineObject_op_Equality_0 = default;
            UnityEngine.Object unityEngineObject_op_Equality_1 = default;
            System.Boolean System_Boolean_op_Equality_2 = unityEngineObject_op_Equality_0 == unityEngineObject_op_Equality_1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker.Invoke(null, unityEngineObject_op_Equality_0, unityEngineObject_op_Equality_1);
            staticFunctionInvoker.Invoke(null);
        }

        /// <summary>
        /// Swapping the two Invoke calls would not change what this method references, since
        /// neither call uses the other's result.
        /// </summary>
        [Preserve]
        public static void Cinemachine_Editor_CinemachineImpulseChannels_op_Inequality()
        {
            UnityEngine.Object unityEngineObject_op_Inequality_0 = default;
            UnityEngine.Object unityEngineObject_op_Inequality_1 = default;
            System.Boolean System_Boolean_op_Inequality_2 = unityEngineObject_op_Inequality_0 != unityEngineObject_op_Inequality_1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker.Invoke(null, unityEngineObject_op_Inequality_0, unityEngineObject_op_Inequality_1);
            staticFunctionInvoker.Invoke(null);
        }

        /// <summary>
        /// The result of the cast, false for null, is not passed on to the invoker.
        /// </summary>
        [Preserve]
        public static void Cinemachine_Editor_CinemachineTool_op_Implicit()
        {
            UnityEngine.Object unityEngineObject_op_Implicit_0 = default;
            System.Boolean System_Boolean_op_Implicit_1 = (System.Boolean)unityEngineObject_op_Implicit_0;
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker.Invoke(null, unityEngineObject_op_Implicit_0);
            staticFunctionInvoker.Invoke(null);
        }

        /// <summary>
        /// The == expression and the Invoke calls share the same two null locals, which is the only
        /// link between the steps.
        /// </summary>
        [Preserve]
        public static void Cinemachine_Editor_CinemachineTool_op_Equality()
        {
            UnityEngine.Object unityEngineObject_op_Equality_0 = default;
            UnityEngine.Object unityEngineObject_op_Equality_1 = default;
            System.Boolean System_Boolean_op_Equality_2 = unityEngineObject_op_Equality_0 == unityEngineObject_op_Equality_1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker.Invoke(null, unityEngineObject_op_Equality_0, unityEngineObject_op_Equality_1);
            staticFunctionInvoker.Invoke(null);
        }

        /// <summary>
        /// Both Invoke calls go to the single invoker built on the line before them.
        /// </summary>
        [Preserve]
        public static void Cinemachine_Editor_CinemachineTool_op_Inequality()
        {
            UnityEngine.Object unityEngineObject_op_Inequality_0 = default;
            UnityEngine.Object unityEngineObject_op_Inequality_1 = default;
            System.Boolean System_Boolean_op_Inequality_2 = unityEngineObject_op_Inequality_0 != unityEngineObject_op_Inequality_1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker.Invoke(null, unityEngineObject_op_Inequality_0, unityEngineObject_op_Inequality_1);
            staticFunctionInvoker.Invoke(null);
        }

        /// <summary>
        /// A live object that has not been destroyed would make the cast return true, but this code
        /// only supplies null.
        /// </summary>
        [Preserve]
        public static void Cinemachine_Editor_CinemachineLensPresets_op_Implicit()
        {
            UnityEngine.Object unityEngineObject_op_Implicit_0 = default;
            System.Boolean System_Boolean_op_Implicit_1 = (System.Boolean)unityEngineObject_op_Implicit_0;
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker.Invoke(null, unityEngineObject_op_Implicit_0);
            staticFunctionInvoker.Invoke(null);
        }

        /// <summary>
        /// The operand types, not the name, fix which operator is referenced, so this matches every
        /// other Equality stub.
        /// </summary>
        [Preserve]
        public static void Cinemachine_Editor_CinemachineLensPresets_op_Equality()
        {
            UnityEngine.Object unityEngineObject_op_Equality_0 = default;
            UnityEngine.Object unityEngineObject_op_Equality_1 = default;
            System.Boolean System_Boolean_op_Equality_2 = unityEngineObject_op_Equality_0 == unityEngineObject_op_Equality_1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker.Invoke(null, unityEngineObject_op_Equality_0, unityEngineObject_op_Equality_1);
            staticFunctionInvoker.Invoke(null);
        }

        /// <summary>
        /// Same worked result as the other Inequality stubs: != on the two null defaults is false.
        /// </summary>
        [Preserve]
        public static void Cinemachine_Editor_CinemachineLensPresets_op_Inequality()
        {
            UnityEngine.Object unityEngineObject_op_Inequality_0 = default;
            UnityEngine.Object unityEngineObject_op_Inequality_1 = default;
            System.Boolean System_Boolean_op_Inequality_2 = unityEngineObject_op_Inequality_0 != unityEngineObject_op_Inequality_1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker.Invoke(null, unityEngineObject_op_Inequality_0, unityEngineObject_op_Inequality_1);
            staticFunctionInvoker.Invoke(null);
        }

        /// <summary>
        /// Conversion stub for the utility prefix; the type in its name is not used by the body.
        /// </summary>
        [Preserve]
        public static void Cinemachine_Editor_ScriptableObjectUtility_op_Implicit()
        {
            UnityEngine.Object unityEngineObject_op_Implicit_0 = default;
            System.Boolean System_Boolean_op_Implicit_1 = (System.Boolean)unityEngineObject_op_Implicit_0;
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker.Invoke(null, unityEngineObject_op_Implicit_0);
            staticFunctionInvoker.Invoke(null);
        }

        /// <summary>
        /// The invoker is a local and is not stored, so each call to this method builds a new one.
        /// </summary>
        [Preserve]
        public static void Cinemachine_Editor_ScriptableObjectUtility_op_Equality()
        {
            UnityEngine.Object unityEngineObject_op_Equality_0 = default;
            UnityEngine.Object unityEngineObject_op_Equality_1 = default;
            System.Boolean System_Boolean_op_Equality_2 = unityEngineObject_op_Equality_0 == unityEngineObject_op_Equality_1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker.Invoke(null, unityEngineObject_op_Equality_0, unityEngineObject_op_Equality_1);
            staticFunctionInvoker.Invoke(null);
        }

        /// <summary>
        /// Nothing here is static state, so this stub needs no call order relative to any other
        /// stub.
        /// </summary>
        [Preserve]
        public static void Cinemachine_Editor_ScriptableObjectUtility_op_Inequality()
        {
            UnityEngine.Object unityEngineObject_op_Inequality_0 = default;
            UnityEngine.Object unityEngineObject_op_Inequality_1 = default;
            System.Boolean System_Boolean_op_Inequality_2 = unityEngineObject_op_Inequality_0 != unityEngineObject_op_Inequality_1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker.Invoke(null, unityEngineObject_op_Inequality_0, unityEngineObject_op_Inequality_1);
            staticFunctionInvoker.Invoke(null);
        }

        /// <summary>
        /// Stubs from here on carry TMPro prefixes, and this body is the same conversion over
        /// UnityEngine.Object.
        /// </summary>
        [Preserve]
        public static void TMPro_TMP_Asset_op_Implicit()
        {
            UnityEngine.Object unityEngineObject_op_Implicit_0 = default;
            System.Boolean System_Boolean_op_Implicit_1 = (System.Boolean)unityEngineObject_op_Implicit_0;
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker.Invoke(null, unityEngineObject_op_Implicit_0);
            staticFunctionInvoker.Invoke(null);
        }

        /// <summary>
        /// To reference == for another operand type, the locals and all three generic arguments
        /// would have to change together.
        /// </summary>
        [Preserve]
        public static void TMPro_TMP_Asset_op_Equality()
        {
            UnityEngine.Object unityEngineObject_op_Equality_0 = default;
            UnityEngine.Object unityEngineObject_op_Equality_1 = default;
            System.Boolean System_Boolean_op_Equality_2 = unityEngineObject_op_Equality_0 == unityEngineObject_op_Equality_1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker.Invoke(null, unityEngineObject_op_Equality_0, unityEngineObject_op_Equality_1);
            staticFunctionInvoker.Invoke(null);
        }

        /// <summary>
        /// The result type argument must stay Boolean in the invoker, since that is what !=
        /// returns.
        /// </summary>
        [Preserve]
        public static void TMPro_TMP_Asset_op_Inequality()
        {
            UnityEngine.Object unityEngineObject_op_Inequality_0 = default;
            UnityEngine.Object unityEngineObject_op_Inequality_1 = default;
            System.Boolean System_Boolean_op_Inequality_2 = unityEngineObject_op_Inequality_0 != unityEngineObject_op_Inequality_1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker.Invoke(null, unityEngineObject_op_Inequality_0, unityEngineObject_op_Inequality_1);
            staticFunctionInvoker.Invoke(null);
        }

        /// <summary>
        /// The second generic argument is Boolean because that is the conversion's result type.
        /// </summary>
        [Preserve]
        public static void TMPro_TMP_ColorGradient_op_Implicit()
        {
            UnityEngine.Object unityEngineObject_op_Implicit_0 = default;
            System.Boolean System_Boolean_op_Implicit_1 = (System.Boolean)unityEngineObject_op_Implicit_0;
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker.Invoke(null, unityEngineObject_op_Implicit_0);
            staticFunctionInvoker.Invoke(null);
        }

        /// <summary>
        /// The two operands are the only inputs and both are null.
        /// </summary>
        [Preserve]
        public static void TMPro_TMP_ColorGradient_op_Equality()
        {
            UnityEngine.Object unityEngineObject_op_Equality_0 = default;
            UnityEngine.Object unityEngineObject_op_Equality_1 = default;
            System.Boolean System_Boolean_op_Equality_2 = unityEngineObject_op_Equality_0 == unityEngineObject_op_Equality_1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker.Invoke(null, unityEngineObject_op_Equality_0, unityEngineObject_op_Equality_1);
            staticFunctionInvoker.Invoke(null);
        }

        /// <summary>
        /// The three locals exist only within this method and hold null, null and false when it
        /// ends.
        /// </summary>
        [Preserve]
        public static void TMPro_TMP_ColorGradient_op_Inequality()
        {
            UnityEngine.Object unityEngineObject_op_Inequality_0 = default;
            UnityEngine.Object unityEngineObject_op_Inequality_1 = default;
            System.Boolean System_Boolean_op_Inequality_2 = unityEngineObject_op_Inequality_0 != unityEngineObject_op_Inequality_1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker.Invoke(null, unityEngineObject_op_Inequality_0, unityEngineObject_op_Inequality_1);
            staticFunctionInvoker.Invoke(null);
        }

        /// <summary>
        /// Conversion stub for the dropdown prefix; the cast local holds false when the method
        /// ends.
        /// </summary>
        [Preserve]
        public static void TMPro_TMP_Dropdown_op_Implicit()
        {
            UnityEngine.Object unityEngineObject_op_Implicit_0 = default;
            System.Boolean System_Boolean_op_Implicit_1 = (System.Boolean)unityEngineObject_op_Implicit_0;
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker.Invoke(null, unityEngineObject_op_Implicit_0);
            staticFunctionInvoker.Invoke(null);
        }

        /// <summary>
        /// The result local holds true when the method ends, since both operands are null.
        /// </summary>
        [Preserve]
        public static void TMPro_TMP_Dropdown_op_Equality()
        {
            UnityEngine.Object unityEngineObject_op_Equality_0 = default;
            UnityEngine.Object unityEngineObject_op_Equality_1 = default;
            System.Boolean System_Boolean_op_Equality_2 = unityEngineObject_op_Equality_0 == unityEngineObject_op_Equality_1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker.Invoke(null, unityEngineObject_op_Equality_0, unityEngineObject_op_Equality_1);
            staticFunctionInvoker.Invoke(null);
        }

        /// <summary>
        /// Its invoker type is the same as in the Equality stub before it, since both operators
        /// share one signature.
        /// </summary>
        [Preserve]
        public static void TMPro_TMP_Dropdown_op_Inequality()
        {
            UnityEngine.Object unityEngineObject_op_Inequality_0 = default;
            UnityEngine.Object unityEngineObject_op_Inequality_1 = default;
            System.Boolean System_Boolean_op_Inequality_2 = unityEngineObject_op_Inequality_0 != unityEngineObject_op_Inequality_1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker.Invoke(null, unityEngineObject_op_Inequality_0, unityEngineObject_op_Inequality_1);
            staticFunctionInvoker.Invoke(null);
        }

        /// <summary>
        /// A stub for a further type would be a copy of one of these three shapes under a new name.
        /// </summary>
        [Preserve]
        public static void TMPro_TMP_FontAsset_op_Implicit()
        {
            UnityEngine.Object unityEngineObject_op_Implicit_0 = default;
            System.Boolean System_Boolean_op_Implicit_1 = (System.Boolean)unityEngineObject_op_Implicit_0;
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker.Invoke(null, unityEngineObject_op_Implicit_0);
            staticFunctionInvoker.Invoke(null);
        }

        /// <summary>
        /// C# method names must be unique in the class, so a copied stub needs a new name even with
        /// an identical body.
        /// </summary>
        [Preserve]
        public static void TMPro_TMP_FontAsset_op_Equality()
        {
            UnityEngine.Object unityEngineObject_op_Equality_0 = default;
            UnityEngine.Object unityEngineObject_op_Equality_1 = default;
            System.Boolean System_Boolean_op_Equality_2 = unityEngineObject_op_Equality_0 == unityEngineObject_op_Equality_1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker.Invoke(null, unityEngineObject_op_Equality_0, unityEngineObject_op_Equality_1);
            staticFunctionInvoker.Invoke(null);
        }

        /// <summary>
        /// The leading null in each Invoke call fills the same position as in every other stub.
        /// </summary>
        [Preserve]
        public static void TMPro_TMP_FontAsset_op_Inequality()
        {
            UnityEngine.Object unityEngineObject_op_Inequality_0 = default;
            UnityEngine.Object unityEngineObject_op_Inequality_1 = default;
            System.Boolean System_Boolean_op_Inequality_2 = unityEngineObject_op_Inequality_0 != unityEngineObject_op_Inequality_1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker.Invoke(null, unityEngineObject_op_Inequality_0, unityEngineObject_op_Inequality_1);
            staticFunctionInvoker.Invoke(null);
        }

        /// <summary>
        /// As in every conversion stub, the cast and the invoker both use UnityEngine.Object as the
        /// operand type.
        /// </summary>
        [Preserve]
        public static void TMPro_TMP_InputField_op_Implicit()
        {
            UnityEngine.Object unityEngineObject_op_Implicit_0 = default;
            System.Boolean System_Boolean_op_Implicit_1 = (System.Boolean)unityEngineObject_op_Implicit_0;
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker.Invoke(null, unityEngineObject_op_Implicit_0);
            staticFunctionInvoker.Invoke(null);
        }

        /// <summary>
        /// Two references to one live object would make == true, just as it is for these two nulls.
        /// </summary>
        [Preserve]
        public static void TMPro_TMP_InputField_op_Equality()
        {
            UnityEngine.Object unityEngineObject_op_Equality_0 = default;
            UnityEngine.Object unityEngineObject_op_Equality_1 = default;
            System.Boolean System_Boolean_op_Equality_2 = unityEngineObject_op_Equality_0 == unityEngineObject_op_Equality_1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker.Invoke(null, unityEngineObject_op_Equality_0, unityEngineObject_op_Equality_1);
            staticFunctionInvoker.Invoke(null);
        }

        /// <summary>
        /// A destroyed object compared with != against null gives false, the same as a real null.
        /// </summary>
        [Preserve]
        public static void TMPro_TMP_InputField_op_Inequality()
        {
            UnityEngine.Object unityEngineObject_op_Inequality_0 = default;
            UnityEngine.Object unityEngineObject_op_Inequality_1 = default;
            System.Boolean System_Boolean_op_Inequality_2 = unityEngineObject_op_Inequality_0 != unityEngineObject_op_Inequality_1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker.Invoke(null, unityEngineObject_op_Inequality_0, unityEngineObject_op_Inequality_1);
            staticFunctionInvoker.Invoke(null);
        }

        /// <summary>
        /// A destroyed object converts to false, just like the null used here.
        /// </summary>
        [Preserve]
        public static void TMPro_TMP_InputValidator_op_Implicit()
        {
            UnityEngine.Object unityEngineObject_op_Implicit_0 = default;
            System.Boolean System_Boolean_op_Implicit_1 = (System.Boolean)unityEngineObject_op_Implicit_0;
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker.Invoke(null, unityEngineObject_op_Implicit_0);
            staticFunctionInvoker.Invoke(null);
        }

        /// <summary>
        /// The result local and the invoker's result type argument are both Boolean.
        /// </summary>
        [Preserve]
        public static void TMPro_TMP_InputValidator_op_Equality()
        {
            UnityEngine.Object unityEngineObject_op_Equality_0 = default;
            UnityEngine.Object unityEngineObject_op_Equality_1 = default;
            System.Boolean System_Boolean_op_Equality_2 = unityEngineObject_op_Equality_0 == unityEngineObject_op_Equality_1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker.Invoke(null, unityEngineObject_op_Equality_0, unityEngineObject_op_Equality_1);
            staticFunctionInvoker.Invoke(null);
        }

        /// <summary>
        /// Nothing is returned or stored, so this stub affects the build only through what it
        /// references.
        /// </summary>
        [Preserve]
        public static void TMPro_TMP_InputValidator_op_Inequality()
        {
            UnityEngine.Object unityEngineObject_op_Inequality_0 = default;
            UnityEngine.Object unityEngineObject_op_Inequality_1 = default;
            System.Boolean System_Boolean_op_Inequality_2 = unityEngineObject_op_Inequality_0 != unityEngineObject_op_Inequality_1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker.Invoke(null, unityEngineObject_op_Inequality_0, unityEngineObject_op_Inequality_1);
            staticFunctionInvoker.Invoke(null);
        }

        /// <summary>
        /// Conversion stub for the last type prefix named in the class.
        /// </summary>
        [Preserve]
        public static void TMPro_TMP_PackageResourceImporterWindow_op_Implicit()
        {
            UnityEngine.Object unityEngineObject_op_Implicit_0 = default;
            System.Boolean System_Boolean_op_Implicit_1 = (System.Boolean)unityEngineObject_op_Implicit_0;
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker.Invoke(null, unityEngineObject_op_Implicit_0);
            staticFunctionInvoker.Invoke(null);
        }

        /// <summary>
        /// Equality stub following the same three steps as the first Equality stub.
        /// </summary>
        [Preserve]
        public static void TMPro_TMP_PackageResourceImporterWindow_op_Equality()
        {
            UnityEngine.Object unityEngineObject_op_Equality_0 = default;
            UnityEngine.Object unityEngineObject_op_Equality_1 = default;
            System.Boolean System_Boolean_op_Equality_2 = unityEngineObject_op_Equality_0 == unityEngineObject_op_Equality_1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker.Invoke(null, unityEngineObject_op_Equality_0, unityEngineObject_op_Equality_1);
            staticFunctionInvoker.Invoke(null);
        }

        /// <summary>
        /// Last stub in the class; like the first method, it references != on UnityEngine.Object
        /// and the matching three-parameter invoker.
        /// </summary>
        [Preserve]
        public static void TMPro_TMP_PackageResourceImporterWindow_op_Inequality()
        {
            UnityEngine.Object unityEngineObject_op_Inequality_0 = default;
            UnityEngine.Object unityEngineObject_op_Inequality_1 = default;
            System.Boolean System_Boolean_op_Inequality_2 = unityEngineObject_op_Inequality_0 != unityEngineObject_op_Inequality_1;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker.Invoke(null, unityEngineObject_op_Inequality_0, unityEngineObject_op_Inequality_1);
            staticFunctionInvoker.Invoke(null);
        }
    }
}
