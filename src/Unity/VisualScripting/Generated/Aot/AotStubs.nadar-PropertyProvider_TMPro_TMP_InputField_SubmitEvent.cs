/*
 * Holds parameterless static methods whose bodies are there to be compiled, not to produce a
 * result. Each one applies a single UnityEngine.Object operator (the implicit bool conversion, ==
 * or !=) to null locals. It then builds a StaticFunctionInvoker closed over that operator's
 * operand and result types and calls its Invoke. Every method carries Preserve, which tells
 * Unity's managed code stripping to keep the member, so the operators and closed generic types it
 * mentions stay referenced in the build. The methods share no state and need no call order. They
 * come in seventeen groups of three, and every group exercises the same UnityEngine.Object
 * operators whatever its name prefix.
 */
namespace Unity.VisualScripting.Generated.Aot
{
    public partial class AotStubs
    {
        /// <summary>
        /// Preserve keeps this method through Unity's managed code stripping even without a caller,
        /// so the conversion and the invoker type named below stay referenced.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void nadar_op_Implicit()
        {
            // The static type must be UnityEngine.Object because operators are chosen at compile
            // time from static types. With object, the cast below would not compile, since object
            // has no conversion to bool.
            UnityEngine.Object aParam0 = null;
            // Unity's implicit bool conversion reports whether the object exists, so with aParam0
            // null, abc0 is false. The assignment is needed because a bare cast is not a valid C#
            // statement.
            var abc0 = (bool)(aParam0);
            // The type arguments mirror the conversion: one UnityEngine.Object input, then the
            // bool result, matching the single operand passed to Invoke below.
            StaticFunctionInvoker<UnityEngine.Object, bool> unB0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            // The arguments are a leading null followed by the operand.
            unB0.Invoke(null, aParam0);
            // The call with only the leading null references a second call shape of Invoke, so
            // both shapes appear in compiled code.
            unB0.Invoke(null);
        }

        /// <summary>
        /// Same pattern for Unity's == operator, whose metadata name op_Equality gives this method
        /// its suffix.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void nadar_op_Equality()
        {
            UnityEngine.Object aParam0 = null;
            UnityEngine.Object bParam1 = null;
            // Both locals are UnityEngine.Object, so Unity's overloaded == is used instead of
            // reference equality, and with both null it returns true. The brackets around bParam1
            // only group and change nothing.
            var abc0 = aParam0 == (bParam1);
            // Three type arguments: left operand, right operand, then the bool result.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> unB0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            // Operands go in left-then-right order after the leading null, as in the operator.
            unB0.Invoke(null, aParam0, bParam1);
            unB0.Invoke(null);
        }

        /// <summary>
        /// Unity's != gives the opposite of its ==, and its metadata name op_Inequality supplies
        /// this suffix.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void nadar_op_Inequality()
        {
            UnityEngine.Object aParam0 = null;
            UnityEngine.Object bParam1 = null;
            // With both operands null this is false, the inverse of the true in the equality
            // method above.
            var abc0 = aParam0 != (bParam1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> unB0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            unB0.Invoke(null, aParam0, bParam1);
            unB0.Invoke(null);
        }

        /// <summary>
        /// Repeats the first group with local suffix 1; the name prefix changes no operand type or
        /// type argument.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Datos_del_juego_acciones_del_NPC_op_Implicit()
        {
            UnityEngine.Object aParam0 = null;
            // Unity's conversion also yields false for an object that has been destroyed but is
            // still referenced. So this tests existence rather than only a non-null reference; a
            // live object gives true.
            var abc1 = (bool)(aParam0);
            StaticFunctionInvoker<UnityEngine.Object, bool> unB1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            unB1.Invoke(null, aParam0);
            unB1.Invoke(null);
        }

        /// <summary>
        /// Bodies in each group differ only in the numeric suffix on their locals. Locals are
        /// scoped to their method, so the suffixes do not need to differ for the code to compile.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Datos_del_juego_acciones_del_NPC_op_Equality()
        {
            UnityEngine.Object aParam0 = null;
            UnityEngine.Object bParam1 = null;
            // Unity's == also counts a destroyed object as equal to null, so comparing one with
            // null yields true here, just as two nulls do.
            var abc1 = aParam0 == (bParam1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> unB1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            unB1.Invoke(null, aParam0, bParam1);
            unB1.Invoke(null);
        }

        /// <summary>
        /// Removing one method of a group drops only that operator's references; the other two
        /// methods in the group stand alone.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Datos_del_juego_acciones_del_NPC_op_Inequality()
        {
            UnityEngine.Object aParam0 = null;
            UnityEngine.Object bParam1 = null;
            // If aParam0 held a live object and bParam1 stayed null, this would be true and the
            // equality method's result would be false.
            var abc1 = aParam0 != (bParam1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> unB1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            unB1.Invoke(null, aParam0, bParam1);
            unB1.Invoke(null);
        }

        /// <summary>
        /// Renaming is safe only while each name stays unique in AotStubs, because all declarations
        /// of a partial class share one set of member names.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void datos_Script_pelnerel_op_Implicit()
        {
            UnityEngine.Object aParam0 = null;
            // var infers bool here from the conversion's result type; naming a different target
            // type in the cast would need a matching operator on UnityEngine.Object.
            var abc2 = (bool)(aParam0);
            StaticFunctionInvoker<UnityEngine.Object, bool> unB2 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            unB2.Invoke(null, aParam0);
            unB2.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void datos_Script_pelnerel_op_Equality()
        {
            UnityEngine.Object aParam0 = null;
            UnityEngine.Object bParam1 = null;
            var abc2 = aParam0 == (bParam1);
            // Neither step depends on the other: the comparison result is not passed to the
            // invoker, which gets its own null operands.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> unB2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            unB2.Invoke(null, aParam0, bParam1);
            unB2.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void datos_Script_pelnerel_op_Inequality()
        {
            UnityEngine.Object aParam0 = null;
            UnityEngine.Object bParam1 = null;
            var abc2 = aParam0 != (bParam1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> unB2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            unB2.Invoke(null, aParam0, bParam1);
            unB2.Invoke(null);
        }

        /// <summary>
        /// This group and the ones after it carry type names from other libraries only in their
        /// method names. No type from those libraries appears in their bodies, so covering another
        /// type needs a different local type and type arguments, not a different name.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_Cinemachine_CinemachineBrain_BrainEvent_op_Implicit()
        {
            UnityEngine.Object aParam0 = null;
            var abc3 = (bool)(aParam0);
            // Keep these type arguments in step with the operator above: for the conversion,
            // UnityEngine.Object in and bool out.
            StaticFunctionInvoker<UnityEngine.Object, bool> unB3 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            unB3.Invoke(null, aParam0);
            unB3.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_Cinemachine_CinemachineBrain_BrainEvent_op_Equality()
        {
            UnityEngine.Object aParam0 = null;
            UnityEngine.Object bParam1 = null;
            var abc3 = aParam0 == (bParam1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> unB3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            // The number of values passed here matches the operator's arity: two for the
            // two-operand invoker, one for the conversion's invoker.
            unB3.Invoke(null, aParam0, bParam1);
            unB3.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_Cinemachine_CinemachineBrain_BrainEvent_op_Inequality()
        {
            UnityEngine.Object aParam0 = null;
            UnityEngine.Object bParam1 = null;
            var abc3 = aParam0 != (bParam1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> unB3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            unB3.Invoke(null, aParam0, bParam1);
            unB3.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_Cinemachine_CinemachineBrain_VcamActivatedEvent_op_Implicit()
        {
            UnityEngine.Object aParam0 = null;
            var abc4 = (bool)(aParam0);
            StaticFunctionInvoker<UnityEngine.Object, bool> unB4 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            unB4.Invoke(null, aParam0);
            // Removing either Invoke line would drop that call shape's reference for this closed
            // invoker type.
            unB4.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_Cinemachine_CinemachineBrain_VcamActivatedEvent_op_Equality()
        {
            UnityEngine.Object aParam0 = null;
            UnityEngine.Object bParam1 = null;
            var abc4 = aParam0 == (bParam1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> unB4 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            unB4.Invoke(null, aParam0, bParam1);
            unB4.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_Cinemachine_CinemachineBrain_VcamActivatedEvent_op_Inequality()
        {
            UnityEngine.Object aParam0 = null;
            UnityEngine.Object bParam1 = null;
            var abc4 = aParam0 != (bParam1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> unB4 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            unB4.Invoke(null, aParam0, bParam1);
            unB4.Invoke(null);
        }

        /// <summary>
        /// The locals start null, so the method needs no scene object; nothing here creates, loads
        /// or finds a UnityEngine.Object.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_Cinemachine_CinemachineImpulseDefinition_op_Implicit()
        {
            UnityEngine.Object aParam0 = null;
            var abc5 = (bool)(aParam0);
            StaticFunctionInvoker<UnityEngine.Object, bool> unB5 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            unB5.Invoke(null, aParam0);
            unB5.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_Cinemachine_CinemachineImpulseDefinition_op_Equality()
        {
            UnityEngine.Object aParam0 = null;
            UnityEngine.Object bParam1 = null;
            // When both sides are live, Unity's == compares object identity, so two distinct
            // objects with identical field values still compare unequal.
            var abc5 = aParam0 == (bParam1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> unB5 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            unB5.Invoke(null, aParam0, bParam1);
            unB5.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_Cinemachine_CinemachineImpulseDefinition_op_Inequality()
        {
            UnityEngine.Object aParam0 = null;
            UnityEngine.Object bParam1 = null;
            // Equality is symmetric, so swapping the operands leaves the result unchanged, but the
            // Invoke call below still passes them in left-then-right order.
            var abc5 = aParam0 != (bParam1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> unB5 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            unB5.Invoke(null, aParam0, bParam1);
            unB5.Invoke(null);
        }

        /// <summary>
        /// Public, static and parameterless, so it can be invoked, for example through reflection,
        /// with no instance and no arguments.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_Cinemachine_CinemachineImpulseManager_EnvelopeDefinition_op_Implicit()
        {
            UnityEngine.Object aParam0 = null;
            // The same conversion is applied when a UnityEngine.Object is used directly as a
            // condition, as in if (obj), so both forms give false for null.
            var abc6 = (bool)(aParam0);
            StaticFunctionInvoker<UnityEngine.Object, bool> unB6 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            unB6.Invoke(null, aParam0);
            unB6.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_Cinemachine_CinemachineImpulseManager_EnvelopeDefinition_op_Equality()
        {
            UnityEngine.Object aParam0 = null;
            UnityEngine.Object bParam1 = null;
            var abc6 = aParam0 == (bParam1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> unB6 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            unB6.Invoke(null, aParam0, bParam1);
            unB6.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_Cinemachine_CinemachineImpulseManager_EnvelopeDefinition_op_Inequality()
        {
            UnityEngine.Object aParam0 = null;
            UnityEngine.Object bParam1 = null;
            // For a live aParam0 and a null bParam1 this would be true; for two references to the
            // same live object it would be false.
            var abc6 = aParam0 != (bParam1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> unB6 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            unB6.Invoke(null, aParam0, bParam1);
            unB6.Invoke(null);
        }

        /// <summary>
        /// As in every group, these bodies bind to UnityEngine.Object operators; the bool result
        /// type comes from those operators, not from the type named in the method.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_Cinemachine_CinemachineTriggerAction_ActionSettings_TriggerEvent_op_Implicit()
        {
            UnityEngine.Object aParam0 = null;
            var abc7 = (bool)(aParam0);
            // A fresh invoker is built in each method and held only in a local, so no invoker is
            // shared between methods or groups.
            StaticFunctionInvoker<UnityEngine.Object, bool> unB7 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            unB7.Invoke(null, aParam0);
            unB7.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_Cinemachine_CinemachineTriggerAction_ActionSettings_TriggerEvent_op_Equality()
        {
            UnityEngine.Object aParam0 = null;
            UnityEngine.Object bParam1 = null;
            var abc7 = aParam0 == (bParam1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> unB7 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            unB7.Invoke(null, aParam0, bParam1);
            unB7.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_Cinemachine_CinemachineTriggerAction_ActionSettings_TriggerEvent_op_Inequality()
        {
            UnityEngine.Object aParam0 = null;
            UnityEngine.Object bParam1 = null;
            var abc7 = aParam0 != (bParam1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> unB7 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            unB7.Invoke(null, aParam0, bParam1);
            unB7.Invoke(null);
        }

        /// <summary>
        /// To cover another operator or type, add a new three-method group that follows this shape,
        /// with names unique in AotStubs.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_HorizontalAlignmentOptions_op_Implicit()
        {
            UnityEngine.Object aParam0 = null;
            var abc8 = (bool)(aParam0);
            StaticFunctionInvoker<UnityEngine.Object, bool> unB8 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            unB8.Invoke(null, aParam0);
            unB8.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_HorizontalAlignmentOptions_op_Equality()
        {
            UnityEngine.Object aParam0 = null;
            UnityEngine.Object bParam1 = null;
            // If these locals were declared as a derived type, the compiler would still pick
            // UnityEngine.Object's == unless that type declares its own, so the referenced
            // operator would stay the same.
            var abc8 = aParam0 == (bParam1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> unB8 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            unB8.Invoke(null, aParam0, bParam1);
            unB8.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_HorizontalAlignmentOptions_op_Inequality()
        {
            UnityEngine.Object aParam0 = null;
            UnityEngine.Object bParam1 = null;
            var abc8 = aParam0 != (bParam1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> unB8 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            unB8.Invoke(null, aParam0, bParam1);
            unB8.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_TMP_Character_op_Implicit()
        {
            UnityEngine.Object aParam0 = null;
            // Replacing the cast with aParam0 != null would reference op_Inequality instead of the
            // conversion, changing what this method keeps.
            var abc9 = (bool)(aParam0);
            StaticFunctionInvoker<UnityEngine.Object, bool> unB9 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            unB9.Invoke(null, aParam0);
            unB9.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_TMP_Character_op_Equality()
        {
            UnityEngine.Object aParam0 = null;
            UnityEngine.Object bParam1 = null;
            // Writing ReferenceEquals(aParam0, bParam1) here would bypass Unity's operator and
            // leave op_Equality unreferenced by this method.
            var abc9 = aParam0 == (bParam1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> unB9 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            unB9.Invoke(null, aParam0, bParam1);
            unB9.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_TMP_Character_op_Inequality()
        {
            UnityEngine.Object aParam0 = null;
            UnityEngine.Object bParam1 = null;
            // Written as !(aParam0 == bParam1), this line would reference op_Equality rather than
            // op_Inequality, so the != form is needed here.
            var abc9 = aParam0 != (bParam1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> unB9 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            unB9.Invoke(null, aParam0, bParam1);
            unB9.Invoke(null);
        }

        /// <summary>
        /// This group behaves like the others: false from the conversion of null, true from ==,
        /// false from !=.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_TMP_Dropdown_DropdownEvent_op_Implicit()
        {
            UnityEngine.Object aParam0 = null;
            var abc10 = (bool)(aParam0);
            StaticFunctionInvoker<UnityEngine.Object, bool> unB10 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            unB10.Invoke(null, aParam0);
            unB10.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_TMP_Dropdown_DropdownEvent_op_Equality()
        {
            UnityEngine.Object aParam0 = null;
            UnityEngine.Object bParam1 = null;
            var abc10 = aParam0 == (bParam1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> unB10 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            unB10.Invoke(null, aParam0, bParam1);
            unB10.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_TMP_Dropdown_DropdownEvent_op_Inequality()
        {
            UnityEngine.Object aParam0 = null;
            UnityEngine.Object bParam1 = null;
            var abc10 = aParam0 != (bParam1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> unB10 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            unB10.Invoke(null, aParam0, bParam1);
            unB10.Invoke(null);
        }

        /// <summary>
        /// The three results for two nulls are: conversion false, == true, != false. For one live
        /// operand and one null: the conversion of the live one is true, == is false and != is
        /// true.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_TMP_Dropdown_OptionDataList_op_Implicit()
        {
            UnityEngine.Object aParam0 = null;
            var abc11 = (bool)(aParam0);
            StaticFunctionInvoker<UnityEngine.Object, bool> unB11 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            unB11.Invoke(null, aParam0);
            unB11.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_TMP_Dropdown_OptionDataList_op_Equality()
        {
            UnityEngine.Object aParam0 = null;
            UnityEngine.Object bParam1 = null;
            var abc11 = aParam0 == (bParam1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> unB11 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            unB11.Invoke(null, aParam0, bParam1);
            unB11.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_TMP_Dropdown_OptionDataList_op_Inequality()
        {
            UnityEngine.Object aParam0 = null;
            UnityEngine.Object bParam1 = null;
            var abc11 = aParam0 != (bParam1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> unB11 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            unB11.Invoke(null, aParam0, bParam1);
            unB11.Invoke(null);
        }

        /// <summary>
        /// Each method sets up its inputs in its own locals and returns void, so the operator
        /// results are the same however often, and in whatever order, the methods run.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_TMP_FontWeightPair_op_Implicit()
        {
            UnityEngine.Object aParam0 = null;
            var abc12 = (bool)(aParam0);
            StaticFunctionInvoker<UnityEngine.Object, bool> unB12 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            unB12.Invoke(null, aParam0);
            unB12.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_TMP_FontWeightPair_op_Equality()
        {
            UnityEngine.Object aParam0 = null;
            UnityEngine.Object bParam1 = null;
            var abc12 = aParam0 == (bParam1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> unB12 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            unB12.Invoke(null, aParam0, bParam1);
            unB12.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_TMP_FontWeightPair_op_Inequality()
        {
            UnityEngine.Object aParam0 = null;
            UnityEngine.Object bParam1 = null;
            var abc12 = aParam0 != (bParam1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> unB12 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            unB12.Invoke(null, aParam0, bParam1);
            unB12.Invoke(null);
        }

        /// <summary>
        /// C#'s ?? and ?. operators do not use Unity's conversion or ==, both of which treat a
        /// destroyed object like null. Using those C# operators here would therefore not reference
        /// these operators.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_TMP_GlyphPairAdjustmentRecord_op_Implicit()
        {
            UnityEngine.Object aParam0 = null;
            var abc13 = (bool)(aParam0);
            StaticFunctionInvoker<UnityEngine.Object, bool> unB13 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            unB13.Invoke(null, aParam0);
            unB13.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_TMP_GlyphPairAdjustmentRecord_op_Equality()
        {
            UnityEngine.Object aParam0 = null;
            UnityEngine.Object bParam1 = null;
            var abc13 = aParam0 == (bParam1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> unB13 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            unB13.Invoke(null, aParam0, bParam1);
            unB13.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_TMP_GlyphPairAdjustmentRecord_op_Inequality()
        {
            // A pattern test such as aParam0 is null also skips Unity's operators, so the explicit
            // == and != forms are what keep op_Equality and op_Inequality referenced.
            UnityEngine.Object aParam0 = null;
            UnityEngine.Object bParam1 = null;
            var abc13 = aParam0 != (bParam1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> unB13 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            unB13.Invoke(null, aParam0, bParam1);
            unB13.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_TMP_InputField_OnChangeEvent_op_Implicit()
        {
            UnityEngine.Object aParam0 = null;
            var abc14 = (bool)(aParam0);
            // The invoker's generic arguments are closed with concrete types here, which is what
            // an ahead-of-time build needs in order to emit that instantiation.
            StaticFunctionInvoker<UnityEngine.Object, bool> unB14 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            unB14.Invoke(null, aParam0);
            unB14.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_TMP_InputField_OnChangeEvent_op_Equality()
        {
            UnityEngine.Object aParam0 = null;
            UnityEngine.Object bParam1 = null;
            var abc14 = aParam0 == (bParam1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> unB14 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            unB14.Invoke(null, aParam0, bParam1);
            unB14.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_TMP_InputField_OnChangeEvent_op_Inequality()
        {
            UnityEngine.Object aParam0 = null;
            UnityEngine.Object bParam1 = null;
            var abc14 = aParam0 != (bParam1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> unB14 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            unB14.Invoke(null, aParam0, bParam1);
            unB14.Invoke(null);
        }

        /// <summary>
        /// Groups share no locals or fields, so editing or removing this group leaves every other
        /// group's references unchanged.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_TMP_InputField_SelectionEvent_op_Implicit()
        {
            UnityEngine.Object aParam0 = null;
            var abc15 = (bool)(aParam0);
            StaticFunctionInvoker<UnityEngine.Object, bool> unB15 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            unB15.Invoke(null, aParam0);
            unB15.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_TMP_InputField_SelectionEvent_op_Equality()
        {
            UnityEngine.Object aParam0 = null;
            UnityEngine.Object bParam1 = null;
            var abc15 = aParam0 == (bParam1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> unB15 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            unB15.Invoke(null, aParam0, bParam1);
            unB15.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_TMP_InputField_SelectionEvent_op_Inequality()
        {
            UnityEngine.Object aParam0 = null;
            UnityEngine.Object bParam1 = null;
            var abc15 = aParam0 != (bParam1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> unB15 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            unB15.Invoke(null, aParam0, bParam1);
            unB15.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_TMP_InputField_SubmitEvent_op_Implicit()
        {
            UnityEngine.Object aParam0 = null;
            var abc16 = (bool)(aParam0);
            // This is the last conversion invoker in the class, closed over the same
            // UnityEngine.Object and bool as the sixteen before it.
            StaticFunctionInvoker<UnityEngine.Object, bool> unB16 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            unB16.Invoke(null, aParam0);
            unB16.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_TMP_InputField_SubmitEvent_op_Equality()
        {
            UnityEngine.Object aParam0 = null;
            UnityEngine.Object bParam1 = null;
            var abc16 = aParam0 == (bParam1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> unB16 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            unB16.Invoke(null, aParam0, bParam1);
            unB16.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_TMPro_TMP_InputField_SubmitEvent_op_Inequality()
        {
            UnityEngine.Object aParam0 = null;
            UnityEngine.Object bParam1 = null;
            var abc16 = aParam0 != (bParam1);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> unB16 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            unB16.Invoke(null, aParam0, bParam1);
            // After this call the method returns; nothing it built outlives the call, since every
            // value sits in a local.
            unB16.Invoke(null);
        }
    }
}
