/*
 * Declares a run of parameterless, preserved static methods on the partial AotStubs class. Each
 * one applies one UnityEngine.Object operator (the implicit conversion to bool, == or !=) to null
 * operands, then builds a StaticFunctionInvoker closed over that operator's signature and calls
 * its Invoke overloads with a null target. The method names pair a type name with an operator
 * name, but every operand is typed UnityEngine.Object, so every stub binds the operators that
 * UnityEngine.Object itself declares. Nothing is returned and nothing is shared: each invoker is a
 * local that is dropped when its method ends, so the methods are independent and need no call
 * order. Their effect is to keep these operator and generic-invoker instantiations referenced from
 * code that [Preserve] keeps through managed code stripping, so an ahead-of-time build has them
 * available.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using UnityEngine.Scripting;
using Unity.VisualScripting;

#pragma warning disable


// ReSharper disable All
namespace Unity.VisualScripting.Generated.Aot
{
    public partial class AotStubs
    {
        /// <summary>
        /// [Preserve] keeps this StyleSheet inequality stub through managed code stripping. Nothing
        /// shown calls it and it returns nothing, so its only effect lies in the references its
        /// body makes.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UIElements_StyleSheet_op_Inequality()
        {
            // Both operands start as null and are typed UnityEngine.Object, so the != below binds
            // UnityEngine.Object's overloaded operator rather than a plain reference comparison.
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            // UnityEngine.Object's != treats two nulls as equal, so with both operands null this
            // evaluates to false.
            bool result = arg0 != arg1;
            // The type arguments mirror the operator's signature: two UnityEngine.Object
            // parameters and a bool result. Passing null to the constructor names the closed
            // generic type without supplying a method.
            var cachedUnityEngine_UIElements_StyleSheet_op_InequalityInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            // The target is null because a static operator has no instance, and the two operands
            // follow it. This references the two-argument Invoke overload of this closed type.
            cachedUnityEngine_UIElements_StyleSheet_op_InequalityInvoker.Invoke(null, arg0, arg1);
            // Passing only the target references the other Invoke overload of the same closed
            // type, so the code mentions both call shapes.
            cachedUnityEngine_UIElements_StyleSheet_op_InequalityInvoker.Invoke(null);
        }

        /// <summary>
        /// ThemeStyleSheet conversion stub. Because the operand is typed UnityEngine.Object, the
        /// conversion bound here is the one UnityEngine.Object declares to bool.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UIElements_ThemeStyleSheet_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            // The implicit conversion yields false for a null or destroyed object. Here arg0 is
            // null, so result is false.
            bool result = arg0;
            // Only one parameter type comes before bool because the conversion is unary, unlike
            // the two-parameter invokers in the == and != stubs.
            var cachedUnityEngine_UIElements_ThemeStyleSheet_op_ImplicitInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            // A null target plus the single operand references the one-argument Invoke overload
            // for StaticFunctionInvoker<UnityEngine.Object, bool>.
            cachedUnityEngine_UIElements_ThemeStyleSheet_op_ImplicitInvoker.Invoke(null, arg0);
            cachedUnityEngine_UIElements_ThemeStyleSheet_op_ImplicitInvoker.Invoke(null);
        }

        /// <summary>
        /// ThemeStyleSheet equality stub, with the same shape as the inequality stub above but
        /// applying == instead.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UIElements_ThemeStyleSheet_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            // UnityEngine.Object's == counts two nulls as equal, so this evaluates to true, the
            // opposite of the != stubs.
            bool result = arg0 == arg1;
            // The == and != stubs close StaticFunctionInvoker over identical type arguments, so
            // they name the same generic instantiation.
            var cachedUnityEngine_UIElements_ThemeStyleSheet_op_EqualityInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            cachedUnityEngine_UIElements_ThemeStyleSheet_op_EqualityInvoker.Invoke(null, arg0, arg1);
            cachedUnityEngine_UIElements_ThemeStyleSheet_op_EqualityInvoker.Invoke(null);
        }

        /// <summary>
        /// ThemeStyleSheet inequality stub. For null and null it evaluates != to false, as in the
        /// StyleSheet stub at the top.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UIElements_ThemeStyleSheet_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            // Both operands are null, so the overloaded != yields false.
            bool result = arg0 != arg1;
            var cachedUnityEngine_UIElements_ThemeStyleSheet_op_InequalityInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            cachedUnityEngine_UIElements_ThemeStyleSheet_op_InequalityInvoker.Invoke(null, arg0, arg1);
            cachedUnityEngine_UIElements_ThemeStyleSheet_op_InequalityInvoker.Invoke(null);
        }

        /// <summary>
        /// PanelTextSettings conversion stub. The operand is UnityEngine.Object, so only the base
        /// conversion to bool is referenced.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UIElements_PanelTextSettings_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            // A null arg0 converts to false.
            bool result = arg0;
            // This names the unary invoker instantiation StaticFunctionInvoker<UnityEngine.Object,
            // bool>, the same one every _op_Implicit stub in this class builds.
            var cachedUnityEngine_UIElements_PanelTextSettings_op_ImplicitInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            cachedUnityEngine_UIElements_PanelTextSettings_op_ImplicitInvoker.Invoke(null, arg0);
            cachedUnityEngine_UIElements_PanelTextSettings_op_ImplicitInvoker.Invoke(null);
        }

        /// <summary>
        /// PanelTextSettings equality stub. The operands are null, so == evaluates to true.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UIElements_PanelTextSettings_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            bool result = arg0 == arg1;
            // The invoker is a local despite its name, so nothing stays cached once the method
            // returns.
            var cachedUnityEngine_UIElements_PanelTextSettings_op_EqualityInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            cachedUnityEngine_UIElements_PanelTextSettings_op_EqualityInvoker.Invoke(null, arg0, arg1);
            cachedUnityEngine_UIElements_PanelTextSettings_op_EqualityInvoker.Invoke(null);
        }

        /// <summary>
        /// PanelTextSettings inequality stub. Null compared with null gives false for !=.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UIElements_PanelTextSettings_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            bool result = arg0 != arg1;
            var cachedUnityEngine_UIElements_PanelTextSettings_op_InequalityInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            // The null first argument stands for the missing instance of a static operator, and
            // arg0 and arg1 follow it.
            cachedUnityEngine_UIElements_PanelTextSettings_op_InequalityInvoker.Invoke(null, arg0, arg1);
            cachedUnityEngine_UIElements_PanelTextSettings_op_InequalityInvoker.Invoke(null);
        }

        /// <summary>
        /// VisualTreeAsset conversion stub. The implicit conversion of the null UnityEngine.Object
        /// operand gives false.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UIElements_VisualTreeAsset_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            // The assignment to bool is what invokes the user-defined conversion, because
            // UnityEngine.Object is not a bool.
            bool result = arg0;
            var cachedUnityEngine_UIElements_VisualTreeAsset_op_ImplicitInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            cachedUnityEngine_UIElements_VisualTreeAsset_op_ImplicitInvoker.Invoke(null, arg0);
            cachedUnityEngine_UIElements_VisualTreeAsset_op_ImplicitInvoker.Invoke(null);
        }

        /// <summary>
        /// VisualTreeAsset equality stub. Two null UnityEngine.Object operands compare equal, so
        /// the result is true.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UIElements_VisualTreeAsset_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            // Both sides are declared UnityEngine.Object, so overload resolution picks
            // UnityEngine.Object's == even though the method is named for VisualTreeAsset.
            bool result = arg0 == arg1;
            var cachedUnityEngine_UIElements_VisualTreeAsset_op_EqualityInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            cachedUnityEngine_UIElements_VisualTreeAsset_op_EqualityInvoker.Invoke(null, arg0, arg1);
            cachedUnityEngine_UIElements_VisualTreeAsset_op_EqualityInvoker.Invoke(null);
        }

        /// <summary>
        /// VisualTreeAsset inequality stub. Here != on two nulls gives false.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UIElements_VisualTreeAsset_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            bool result = arg0 != arg1;
            // This is the same two-parameter, bool-returning invoker type as every == and != stub
            // in this class.
            var cachedUnityEngine_UIElements_VisualTreeAsset_op_InequalityInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            cachedUnityEngine_UIElements_VisualTreeAsset_op_InequalityInvoker.Invoke(null, arg0, arg1);
            cachedUnityEngine_UIElements_VisualTreeAsset_op_InequalityInvoker.Invoke(null);
        }

        /// <summary>
        /// VectorImage conversion stub. The null operand converts to false.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UIElements_VectorImage_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            bool result = arg0;
            var cachedUnityEngine_UIElements_VectorImage_op_ImplicitInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            // This references the one-argument Invoke overload with a null target.
            cachedUnityEngine_UIElements_VectorImage_op_ImplicitInvoker.Invoke(null, arg0);
            cachedUnityEngine_UIElements_VectorImage_op_ImplicitInvoker.Invoke(null);
        }

        /// <summary>
        /// VectorImage equality stub. For null and null, == gives true.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UIElements_VectorImage_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            bool result = arg0 == arg1;
            // StaticFunctionInvoker is closed over UnityEngine.Object rather than VectorImage,
            // matching the declared operand types.
            var cachedUnityEngine_UIElements_VectorImage_op_EqualityInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            cachedUnityEngine_UIElements_VectorImage_op_EqualityInvoker.Invoke(null, arg0, arg1);
            cachedUnityEngine_UIElements_VectorImage_op_EqualityInvoker.Invoke(null);
        }

        /// <summary>
        /// VectorImage inequality stub. Its two null operands make != false.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UIElements_VectorImage_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            bool result = arg0 != arg1;
            var cachedUnityEngine_UIElements_VectorImage_op_InequalityInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            cachedUnityEngine_UIElements_VectorImage_op_InequalityInvoker.Invoke(null, arg0, arg1);
            cachedUnityEngine_UIElements_VectorImage_op_InequalityInvoker.Invoke(null);
        }

        /// <summary>
        /// WheelCollider conversion stub. A null UnityEngine.Object converts to false.
        /// </summary>
        [Preserve]
        public static void UnityEngine_WheelCollider_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            // Assigning the object to bool goes through UnityEngine.Object's implicit operator.
            // With arg0 null, result is false.
            bool result = arg0;
            var cachedUnityEngine_WheelCollider_op_ImplicitInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            cachedUnityEngine_WheelCollider_op_ImplicitInvoker.Invoke(null, arg0);
            cachedUnityEngine_WheelCollider_op_ImplicitInvoker.Invoke(null);
        }

        /// <summary>
        /// WheelCollider equality stub. The overloaded == on two nulls yields true.
        /// </summary>
        [Preserve]
        public static void UnityEngine_WheelCollider_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            bool result = arg0 == arg1;
            var cachedUnityEngine_WheelCollider_op_EqualityInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            cachedUnityEngine_WheelCollider_op_EqualityInvoker.Invoke(null, arg0, arg1);
            cachedUnityEngine_WheelCollider_op_EqualityInvoker.Invoke(null);
        }

        /// <summary>
        /// WheelCollider inequality stub. The overloaded != on two nulls yields false.
        /// </summary>
        [Preserve]
        public static void UnityEngine_WheelCollider_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            bool result = arg0 != arg1;
            // This closes the invoker over the != signature: two UnityEngine.Object parameters and
            // a bool result.
            var cachedUnityEngine_WheelCollider_op_InequalityInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            cachedUnityEngine_WheelCollider_op_InequalityInvoker.Invoke(null, arg0, arg1);
            cachedUnityEngine_WheelCollider_op_InequalityInvoker.Invoke(null);
        }

        /// <summary>
        /// VideoClip conversion stub, with the operand typed UnityEngine.Object. A null operand
        /// converts to false.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Video_VideoClip_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            bool result = arg0;
            var cachedUnityEngine_Video_VideoClip_op_ImplicitInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            cachedUnityEngine_Video_VideoClip_op_ImplicitInvoker.Invoke(null, arg0);
            cachedUnityEngine_Video_VideoClip_op_ImplicitInvoker.Invoke(null);
        }

        /// <summary>
        /// VideoClip equality stub. Because both operands are null, == returns true.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Video_VideoClip_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            bool result = arg0 == arg1;
            // Again the null constructor argument only names the closed type; no method is
            // supplied to it.
            var cachedUnityEngine_Video_VideoClip_op_EqualityInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            cachedUnityEngine_Video_VideoClip_op_EqualityInvoker.Invoke(null, arg0, arg1);
            cachedUnityEngine_Video_VideoClip_op_EqualityInvoker.Invoke(null);
        }

        /// <summary>
        /// VideoClip inequality stub. For two null operands, != returns false.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Video_VideoClip_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            bool result = arg0 != arg1;
            var cachedUnityEngine_Video_VideoClip_op_InequalityInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            cachedUnityEngine_Video_VideoClip_op_InequalityInvoker.Invoke(null, arg0, arg1);
            cachedUnityEngine_Video_VideoClip_op_InequalityInvoker.Invoke(null);
        }

        /// <summary>
        /// VideoPlayer conversion stub. The null operand converts to false through
        /// UnityEngine.Object's operator.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Video_VideoPlayer_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            bool result = arg0;
            var cachedUnityEngine_Video_VideoPlayer_op_ImplicitInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            // The null target comes first, then the operand that the unary conversion takes.
            cachedUnityEngine_Video_VideoPlayer_op_ImplicitInvoker.Invoke(null, arg0);
            cachedUnityEngine_Video_VideoPlayer_op_ImplicitInvoker.Invoke(null);
        }

        /// <summary>
        /// VideoPlayer equality stub. For null and null, == gives true.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Video_VideoPlayer_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            bool result = arg0 == arg1;
            var cachedUnityEngine_Video_VideoPlayer_op_EqualityInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            cachedUnityEngine_Video_VideoPlayer_op_EqualityInvoker.Invoke(null, arg0, arg1);
            cachedUnityEngine_Video_VideoPlayer_op_EqualityInvoker.Invoke(null);
        }

        /// <summary>
        /// VideoPlayer inequality stub. For null and null, != gives false.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Video_VideoPlayer_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            bool result = arg0 != arg1;
            // This is the same closed invoker type as the equality stub just above, built again as
            // a separate local.
            var cachedUnityEngine_Video_VideoPlayer_op_InequalityInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            cachedUnityEngine_Video_VideoPlayer_op_InequalityInvoker.Invoke(null, arg0, arg1);
            cachedUnityEngine_Video_VideoPlayer_op_InequalityInvoker.Invoke(null);
        }

        /// <summary>
        /// WindZone conversion stub, bound to UnityEngine.Object's conversion to bool. The null
        /// operand yields false.
        /// </summary>
        [Preserve]
        public static void UnityEngine_WindZone_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            bool result = arg0;
            var cachedUnityEngine_WindZone_op_ImplicitInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            cachedUnityEngine_WindZone_op_ImplicitInvoker.Invoke(null, arg0);
            cachedUnityEngine_WindZone_op_ImplicitInvoker.Invoke(null);
        }

        /// <summary>
        /// WindZone equality stub. With two null operands the overloaded == is true.
        /// </summary>
        [Preserve]
        public static void UnityEngine_WindZone_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            bool result = arg0 == arg1;
            var cachedUnityEngine_WindZone_op_EqualityInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            cachedUnityEngine_WindZone_op_EqualityInvoker.Invoke(null, arg0, arg1);
            cachedUnityEngine_WindZone_op_EqualityInvoker.Invoke(null);
        }

        /// <summary>
        /// WindZone inequality stub. With two null operands the overloaded != is false.
        /// </summary>
        [Preserve]
        public static void UnityEngine_WindZone_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            bool result = arg0 != arg1;
            var cachedUnityEngine_WindZone_op_InequalityInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            cachedUnityEngine_WindZone_op_InequalityInvoker.Invoke(null, arg0, arg1);
            cachedUnityEngine_WindZone_op_InequalityInvoker.Invoke(null);
        }

        /// <summary>
        /// Dialogos conversion stub. The operand is declared UnityEngine.Object, so the conversion
        /// used is UnityEngine.Object's, and a null arg0 gives false.
        /// </summary>
        [Preserve]
        public static void Dialogos_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            // Nothing of the Dialogos type appears in the body; only UnityEngine.Object and bool
            // are referenced.
            bool result = arg0;
            var cachedDialogos_op_ImplicitInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            cachedDialogos_op_ImplicitInvoker.Invoke(null, arg0);
            cachedDialogos_op_ImplicitInvoker.Invoke(null);
        }

        /// <summary>
        /// Dialogos equality stub. Operands of type UnityEngine.Object, both null, make == true.
        /// </summary>
        [Preserve]
        public static void Dialogos_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            bool result = arg0 == arg1;
            var cachedDialogos_op_EqualityInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            cachedDialogos_op_EqualityInvoker.Invoke(null, arg0, arg1);
            cachedDialogos_op_EqualityInvoker.Invoke(null);
        }

        /// <summary>
        /// Dialogos inequality stub. Both operands are null, so != is false.
        /// </summary>
        [Preserve]
        public static void Dialogos_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            bool result = arg0 != arg1;
            var cachedDialogos_op_InequalityInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            cachedDialogos_op_InequalityInvoker.Invoke(null, arg0, arg1);
            cachedDialogos_op_InequalityInvoker.Invoke(null);
        }

        /// <summary>
        /// RippleEffect conversion stub. The conversion of the null UnityEngine.Object operand
        /// gives false.
        /// </summary>
        [Preserve]
        public static void RippleEffect_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            bool result = arg0;
            var cachedRippleEffect_op_ImplicitInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            cachedRippleEffect_op_ImplicitInvoker.Invoke(null, arg0);
            cachedRippleEffect_op_ImplicitInvoker.Invoke(null);
        }

        /// <summary>
        /// RippleEffect equality stub. Comparing null with null through UnityEngine.Object's ==
        /// gives true.
        /// </summary>
        [Preserve]
        public static void RippleEffect_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            bool result = arg0 == arg1;
            var cachedRippleEffect_op_EqualityInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            cachedRippleEffect_op_EqualityInvoker.Invoke(null, arg0, arg1);
            cachedRippleEffect_op_EqualityInvoker.Invoke(null);
        }

        /// <summary>
        /// RippleEffect inequality stub. Comparing null with null through UnityEngine.Object's !=
        /// gives false.
        /// </summary>
        [Preserve]
        public static void RippleEffect_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            bool result = arg0 != arg1;
            var cachedRippleEffect_op_InequalityInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            cachedRippleEffect_op_InequalityInvoker.Invoke(null, arg0, arg1);
            cachedRippleEffect_op_InequalityInvoker.Invoke(null);
        }

        /// <summary>
        /// Intro conversion stub. It references UnityEngine.Object's conversion to bool, which
        /// yields false for the null operand.
        /// </summary>
        [Preserve]
        public static void Intro_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            bool result = arg0;
            var cachedIntro_op_ImplicitInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            cachedIntro_op_ImplicitInvoker.Invoke(null, arg0);
            cachedIntro_op_ImplicitInvoker.Invoke(null);
        }

        /// <summary>
        /// Intro equality stub. Here == on two nulls is true.
        /// </summary>
        [Preserve]
        public static void Intro_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            bool result = arg0 == arg1;
            var cachedIntro_op_EqualityInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            cachedIntro_op_EqualityInvoker.Invoke(null, arg0, arg1);
            cachedIntro_op_EqualityInvoker.Invoke(null);
        }

        /// <summary>
        /// Intro inequality stub. Here != on two nulls is false.
        /// </summary>
        [Preserve]
        public static void Intro_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            bool result = arg0 != arg1;
            var cachedIntro_op_InequalityInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            cachedIntro_op_InequalityInvoker.Invoke(null, arg0, arg1);
            cachedIntro_op_InequalityInvoker.Invoke(null);
        }

        /// <summary>
        /// Readme conversion stub. The null UnityEngine.Object operand converts to false.
        /// </summary>
        [Preserve]
        public static void Readme_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            bool result = arg0;
            var cachedReadme_op_ImplicitInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            cachedReadme_op_ImplicitInvoker.Invoke(null, arg0);
            cachedReadme_op_ImplicitInvoker.Invoke(null);
        }

        /// <summary>
        /// Readme equality stub, with both operands typed UnityEngine.Object and null, so == is
        /// true.
        /// </summary>
        [Preserve]
        public static void Readme_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            bool result = arg0 == arg1;
            var cachedReadme_op_EqualityInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            cachedReadme_op_EqualityInvoker.Invoke(null, arg0, arg1);
            cachedReadme_op_EqualityInvoker.Invoke(null);
        }

        /// <summary>
        /// Readme inequality stub, with both operands typed UnityEngine.Object and null, so != is
        /// false.
        /// </summary>
        [Preserve]
        public static void Readme_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            bool result = arg0 != arg1;
            var cachedReadme_op_InequalityInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            cachedReadme_op_InequalityInvoker.Invoke(null, arg0, arg1);
            cachedReadme_op_InequalityInvoker.Invoke(null);
        }

        /// <summary>
        /// Inicio conversion stub. The operand is typed UnityEngine.Object, and a null value
        /// converts to false.
        /// </summary>
        [Preserve]
        public static void Inicio_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            bool result = arg0;
            var cachedInicio_op_ImplicitInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            cachedInicio_op_ImplicitInvoker.Invoke(null, arg0);
            cachedInicio_op_ImplicitInvoker.Invoke(null);
        }

        /// <summary>
        /// Inicio equality stub. Two nulls compare equal, so the result is true.
        /// </summary>
        [Preserve]
        public static void Inicio_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            bool result = arg0 == arg1;
            var cachedInicio_op_EqualityInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            cachedInicio_op_EqualityInvoker.Invoke(null, arg0, arg1);
            cachedInicio_op_EqualityInvoker.Invoke(null);
        }

        /// <summary>
        /// Inicio inequality stub. Two nulls are not unequal, so the result is false.
        /// </summary>
        [Preserve]
        public static void Inicio_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            bool result = arg0 != arg1;
            var cachedInicio_op_InequalityInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            cachedInicio_op_InequalityInvoker.Invoke(null, arg0, arg1);
            cachedInicio_op_InequalityInvoker.Invoke(null);
        }

        /// <summary>
        /// pausa conversion stub. It binds UnityEngine.Object's conversion, which gives false for
        /// null.
        /// </summary>
        [Preserve]
        public static void pausa_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            bool result = arg0;
            var cachedpausa_op_ImplicitInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            cachedpausa_op_ImplicitInvoker.Invoke(null, arg0);
            cachedpausa_op_ImplicitInvoker.Invoke(null);
        }

        /// <summary>
        /// pausa equality stub. The == on two null UnityEngine.Object operands gives true.
        /// </summary>
        [Preserve]
        public static void pausa_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            bool result = arg0 == arg1;
            var cachedpausa_op_EqualityInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            cachedpausa_op_EqualityInvoker.Invoke(null, arg0, arg1);
            cachedpausa_op_EqualityInvoker.Invoke(null);
        }

        /// <summary>
        /// pausa inequality stub. The != on two null UnityEngine.Object operands gives false.
        /// </summary>
        [Preserve]
        public static void pausa_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            bool result = arg0 != arg1;
            var cachedpausa_op_InequalityInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            cachedpausa_op_InequalityInvoker.Invoke(null, arg0, arg1);
            cachedpausa_op_InequalityInvoker.Invoke(null);
        }

        /// <summary>
        /// Boton_puzzle_1 conversion stub. The null UnityEngine.Object operand converts to false.
        /// </summary>
        [Preserve]
        public static void Boton_puzzle_1_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            bool result = arg0;
            var cachedBoton_puzzle_1_op_ImplicitInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            cachedBoton_puzzle_1_op_ImplicitInvoker.Invoke(null, arg0);
            cachedBoton_puzzle_1_op_ImplicitInvoker.Invoke(null);
        }

        /// <summary>
        /// Boton_puzzle_1 equality stub. Its null operands make == true.
        /// </summary>
        [Preserve]
        public static void Boton_puzzle_1_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            bool result = arg0 == arg1;
            var cachedBoton_puzzle_1_op_EqualityInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            cachedBoton_puzzle_1_op_EqualityInvoker.Invoke(null, arg0, arg1);
            cachedBoton_puzzle_1_op_EqualityInvoker.Invoke(null);
        }

        /// <summary>
        /// Boton_puzzle_1 inequality stub. Its null operands make != false.
        /// </summary>
        [Preserve]
        public static void Boton_puzzle_1_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            bool result = arg0 != arg1;
            var cachedBoton_puzzle_1_op_InequalityInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            cachedBoton_puzzle_1_op_InequalityInvoker.Invoke(null, arg0, arg1);
            cachedBoton_puzzle_1_op_InequalityInvoker.Invoke(null);
        }

        /// <summary>
        /// Lanzar_Objeto conversion stub. Only the UnityEngine.Object conversion to bool is
        /// referenced, and it yields false for null.
        /// </summary>
        [Preserve]
        public static void Lanzar_Objeto_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            bool result = arg0;
            var cachedLanzar_Objeto_op_ImplicitInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            cachedLanzar_Objeto_op_ImplicitInvoker.Invoke(null, arg0);
            cachedLanzar_Objeto_op_ImplicitInvoker.Invoke(null);
        }

        /// <summary>
        /// Lanzar_Objeto equality stub. Since both operands are null, == is true.
        /// </summary>
        [Preserve]
        public static void Lanzar_Objeto_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            bool result = arg0 == arg1;
            var cachedLanzar_Objeto_op_EqualityInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            cachedLanzar_Objeto_op_EqualityInvoker.Invoke(null, arg0, arg1);
            cachedLanzar_Objeto_op_EqualityInvoker.Invoke(null);
        }

        /// <summary>
        /// Lanzar_Objeto inequality stub. Since both operands are null, != is false.
        /// </summary>
        [Preserve]
        public static void Lanzar_Objeto_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            bool result = arg0 != arg1;
            var cachedLanzar_Objeto_op_InequalityInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            cachedLanzar_Objeto_op_InequalityInvoker.Invoke(null, arg0, arg1);
            cachedLanzar_Objeto_op_InequalityInvoker.Invoke(null);
        }

        /// <summary>
        /// Puzzle_1 conversion stub. A null operand of type UnityEngine.Object converts to false.
        /// </summary>
        [Preserve]
        public static void Puzzle_1_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            bool result = arg0;
            var cachedPuzzle_1_op_ImplicitInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            cachedPuzzle_1_op_ImplicitInvoker.Invoke(null, arg0);
            cachedPuzzle_1_op_ImplicitInvoker.Invoke(null);
        }

        /// <summary>
        /// Puzzle_1 equality stub. Null equals null under the overloaded ==, giving true.
        /// </summary>
        [Preserve]
        public static void Puzzle_1_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            bool result = arg0 == arg1;
            var cachedPuzzle_1_op_EqualityInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            cachedPuzzle_1_op_EqualityInvoker.Invoke(null, arg0, arg1);
            cachedPuzzle_1_op_EqualityInvoker.Invoke(null);
        }

        /// <summary>
        /// Puzzle_1 inequality stub. Null equals null under the overloaded operators, so != gives
        /// false.
        /// </summary>
        [Preserve]
        public static void Puzzle_1_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            bool result = arg0 != arg1;
            var cachedPuzzle_1_op_InequalityInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            cachedPuzzle_1_op_InequalityInvoker.Invoke(null, arg0, arg1);
            cachedPuzzle_1_op_InequalityInvoker.Invoke(null);
        }

        /// <summary>
        /// Roca_1 conversion stub. UnityEngine.Object's conversion maps the null operand to false.
        /// </summary>
        [Preserve]
        public static void Roca_1_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            bool result = arg0;
            var cachedRoca_1_op_ImplicitInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            cachedRoca_1_op_ImplicitInvoker.Invoke(null, arg0);
            cachedRoca_1_op_ImplicitInvoker.Invoke(null);
        }

        /// <summary>
        /// Roca_1 equality stub. The result of == for two null operands is true.
        /// </summary>
        [Preserve]
        public static void Roca_1_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            bool result = arg0 == arg1;
            var cachedRoca_1_op_EqualityInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            cachedRoca_1_op_EqualityInvoker.Invoke(null, arg0, arg1);
            cachedRoca_1_op_EqualityInvoker.Invoke(null);
        }

        /// <summary>
        /// Roca_1 inequality stub. The result of != for two null operands is false.
        /// </summary>
        [Preserve]
        public static void Roca_1_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            bool result = arg0 != arg1;
            var cachedRoca_1_op_InequalityInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            cachedRoca_1_op_InequalityInvoker.Invoke(null, arg0, arg1);
            cachedRoca_1_op_InequalityInvoker.Invoke(null);
        }

        /// <summary>
        /// Flotar conversion stub. The null UnityEngine.Object operand converts to false.
        /// </summary>
        [Preserve]
        public static void Flotar_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            bool result = arg0;
            var cachedFlotar_op_ImplicitInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            cachedFlotar_op_ImplicitInvoker.Invoke(null, arg0);
            cachedFlotar_op_ImplicitInvoker.Invoke(null);
        }

        /// <summary>
        /// Flotar equality stub. Both null, so == is true.
        /// </summary>
        [Preserve]
        public static void Flotar_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            bool result = arg0 == arg1;
            var cachedFlotar_op_EqualityInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            cachedFlotar_op_EqualityInvoker.Invoke(null, arg0, arg1);
            cachedFlotar_op_EqualityInvoker.Invoke(null);
        }

        /// <summary>
        /// Flotar inequality stub. Both null, so != is false.
        /// </summary>
        [Preserve]
        public static void Flotar_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            bool result = arg0 != arg1;
            var cachedFlotar_op_InequalityInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            cachedFlotar_op_InequalityInvoker.Invoke(null, arg0, arg1);
            cachedFlotar_op_InequalityInvoker.Invoke(null);
        }

        /// <summary>
        /// Gancho conversion stub. As in every _op_Implicit stub, the null UnityEngine.Object
        /// operand converts to false, and the unary invoker is built and called.
        /// </summary>
        [Preserve]
        public static void Gancho_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            bool result = arg0;
            // The closed type StaticFunctionInvoker<UnityEngine.Object, bool> is the same one
            // built by every other conversion stub in this class.
            var cachedGancho_op_ImplicitInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            cachedGancho_op_ImplicitInvoker.Invoke(null, arg0);
            // The target-only call mirrors the second Invoke reference that every stub in this
            // class makes.
            cachedGancho_op_ImplicitInvoker.Invoke(null);
        }
    }
}
