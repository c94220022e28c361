/*
 * Holds static methods on the partial AotStubs class whose bodies use UnityEngine.Object's ==, !=
 * and bool conversion operators and build StaticFunctionInvoker instances typed to match those
 * operators. Each method follows the same three steps. It applies the operator directly to default
 * (null) UnityEngine.Object values and discards the result, builds a closed StaticFunctionInvoker
 * from a null MethodInfo, and then calls Invoke through InvokerBase twice: once with the operands
 * and once with only the null target. Nothing is returned, and no state is shared between the
 * methods. The Preserve attributes keep these members from Unity's managed code stripping, and
 * each body works with UnityEngine.Object alone, whatever type its name mentions.
 */
using System.Reflection;
using Unity.VisualScripting;
using UnityEngine.Scripting;

namespace Unity.VisualScripting.Generated.Aot
{
    [UnityEngine.Scripting.Preserve]
    public partial class AotStubs
    {
        /// <summary>
        /// Pairs a direct UnityEngine.Object equality test with a StaticFunctionInvoker whose type
        /// arguments (Object, Object, bool) follow the operator's two operands and its result. If
        /// the operator shape changes, these type arguments have to change with it.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_TextCore_Text_UnicodeLineBreakingRules_op_Equality()
        {
            // default of a reference type is null, so both operands start as null.
            UnityEngine.Object a = default(UnityEngine.Object);
            UnityEngine.Object b = default(UnityEngine.Object);
            // A bare equality expression is not a valid C# statement, so the discard is what lets
            // it stand alone. Unity's == treats two nulls as equal, so the value is true.
            _ = a == b;
            // default(MethodInfo) is null, so the invoker is given no method. The first Invoke
            // below passes a null target, since the operator is static, and then a and b in order.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFuncInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            ((InvokerBase)staticFuncInvoker).Invoke((object)null, (object)a, (object)b);
            ((InvokerBase)staticFuncInvoker).Invoke((object)null);
        }

        /// <summary>
        /// Inequality counterpart of the stub above, with the same Object, Object, bool invoker
        /// shape and the same pair of Invoke calls.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_TextCore_Text_UnicodeLineBreakingRules_op_Inequality()
        {
            // Declaring the locals as UnityEngine.Object rather than object makes the != below
            // bind to Unity's operator instead of plain reference comparison.
            UnityEngine.Object a = default(UnityEngine.Object);
            UnityEngine.Object b = default(UnityEngine.Object);
            // With a and b both null, != gives false, the inverse of the equality stub's true.
            _ = a != b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFuncInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            ((InvokerBase)staticFuncInvoker).Invoke((object)null, (object)a, (object)b);
            ((InvokerBase)staticFuncInvoker).Invoke((object)null);
        }

        /// <summary>
        /// Covers the one-operand conversion from UnityEngine.Object to bool, so this invoker has
        /// two type arguments: the operand and the bool result.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_AnimationTriggers_op_Implicit()
        {
            UnityEngine.Object a = default(UnityEngine.Object);
            // The explicit cast calls Unity's implicit bool conversion, which reports false for a
            // null object such as this default value.
            _ = (bool)a;
            // Invoke is then called with the null target plus a, which matches the one-parameter
            // shape, and again with the target alone.
            StaticFunctionInvoker<UnityEngine.Object, bool> staticFuncInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
            ((InvokerBase)staticFuncInvoker).Invoke((object)null, (object)a);
            ((InvokerBase)staticFuncInvoker).Invoke((object)null);
        }

        /// <summary>
        /// Equality stub for the AnimationTriggers name. Its operands and invoker use
        /// UnityEngine.Object, not the type in the method name.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_AnimationTriggers_op_Equality()
        {
            UnityEngine.Object a = default(UnityEngine.Object);
            UnityEngine.Object b = default(UnityEngine.Object);
            // null == null gives true here, and nothing reads the result.
            _ = a == b;
            // The (object) casts on the arguments below only change the static type. a and b are
            // already references, so nothing is boxed.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFuncInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            ((InvokerBase)staticFuncInvoker).Invoke((object)null, (object)a, (object)b);
            ((InvokerBase)staticFuncInvoker).Invoke((object)null);
        }

        /// <summary>
        /// Inequality stub for the AnimationTriggers name, built the same way as the != stub under
        /// the UnicodeLineBreakingRules name.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_AnimationTriggers_op_Inequality()
        {
            UnityEngine.Object a = default(UnityEngine.Object);
            UnityEngine.Object b = default(UnityEngine.Object);
            // Two null operands are not unequal under Unity's comparison, so this is false.
            _ = a != b;
            // The generic arguments read left to right as first operand, second operand, result.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFuncInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            ((InvokerBase)staticFuncInvoker).Invoke((object)null, (object)a, (object)b);
            ((InvokerBase)staticFuncInvoker).Invoke((object)null);
        }

        /// <summary>
        /// Bool-conversion stub under the ButtonClickedEvent name. One UnityEngine.Object operand
        /// feeds both the direct cast and the one-argument Invoke.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_Button_ButtonClickedEvent_op_Implicit()
        {
            UnityEngine.Object a = default(UnityEngine.Object);
            // Evaluates to false because a is null. The discard keeps the conversion call without
            // storing it in a variable.
            _ = (bool)a;
            // The second Invoke below drops a and passes only the null target, which covers the
            // call shape with no operands.
            StaticFunctionInvoker<UnityEngine.Object, bool> staticFuncInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
            ((InvokerBase)staticFuncInvoker).Invoke((object)null, (object)a);
            ((InvokerBase)staticFuncInvoker).Invoke((object)null);
        }

        /// <summary>
        /// Equality stub under the ButtonClickedEvent name, with the same steps as the other
        /// equality stubs.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_Button_ButtonClickedEvent_op_Equality()
        {
            // The locals are typed as UnityEngine.Object so that operator resolution picks Unity's
            // overload when the code is compiled.
            UnityEngine.Object a = default(UnityEngine.Object);
            UnityEngine.Object b = default(UnityEngine.Object);
            _ = a == b;
            // Upcasting to InvokerBase makes the two Invoke calls below bind to InvokerBase's
            // members rather than to anything the derived invoker type declares.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFuncInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            ((InvokerBase)staticFuncInvoker).Invoke((object)null, (object)a, (object)b);
            ((InvokerBase)staticFuncInvoker).Invoke((object)null);
        }

        /// <summary>
        /// Inequality stub under the ButtonClickedEvent name. Operand types and invoker shape match
        /// the equality stub just above.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_Button_ButtonClickedEvent_op_Inequality()
        {
            UnityEngine.Object a = default(UnityEngine.Object);
            UnityEngine.Object b = default(UnityEngine.Object);
            // null != null is false here, and the value is dropped.
            _ = a != b;
            // The first call passes the null target followed by both operands, and the second
            // passes the target only.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFuncInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            ((InvokerBase)staticFuncInvoker).Invoke((object)null, (object)a, (object)b);
            ((InvokerBase)staticFuncInvoker).Invoke((object)null);
        }

        /// <summary>
        /// Bool-conversion stub under the ColorBlock name. Only UnityEngine.Object takes part, so
        /// the cast and the invoker share one operand type.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_ColorBlock_op_Implicit()
        {
            UnityEngine.Object a = default(UnityEngine.Object);
            // false for the null default. A live, undestroyed object would make this true.
            _ = (bool)a;
            // The invoker takes (Object, bool), which matches the conversion's single input and
            // its result.
            StaticFunctionInvoker<UnityEngine.Object, bool> staticFuncInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
            ((InvokerBase)staticFuncInvoker).Invoke((object)null, (object)a);
            ((InvokerBase)staticFuncInvoker).Invoke((object)null);
        }

        /// <summary>
        /// Equality stub under the ColorBlock name, laid out the same way as the other == stubs in
        /// this class.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_ColorBlock_op_Equality()
        {
            UnityEngine.Object a = default(UnityEngine.Object);
            UnityEngine.Object b = default(UnityEngine.Object);
            // Evaluates to true with both sides null.
            _ = a == b;
            // The null MethodInfo means the invoker is built without a target method. Its closed
            // generic type mirrors the == operator used above.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFuncInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            ((InvokerBase)staticFuncInvoker).Invoke((object)null, (object)a, (object)b);
            ((InvokerBase)staticFuncInvoker).Invoke((object)null);
        }

        /// <summary>
        /// Inequality stub under the ColorBlock name.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_ColorBlock_op_Inequality()
        {
            UnityEngine.Object a = default(UnityEngine.Object);
            UnityEngine.Object b = default(UnityEngine.Object);
            // Gives false for two nulls, the opposite of the equality result a few lines up.
            _ = a != b;
            // Called first with the null static target and both operands, then with the target
            // alone.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFuncInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            ((InvokerBase)staticFuncInvoker).Invoke((object)null, (object)a, (object)b);
            ((InvokerBase)staticFuncInvoker).Invoke((object)null);
        }

        /// <summary>
        /// Bool-conversion stub under the DropdownEvent name, with one operand and a bool result.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_Dropdown_DropdownEvent_op_Implicit()
        {
            UnityEngine.Object a = default(UnityEngine.Object);
            // The cast is explicit in syntax but calls the implicit conversion operator, which
            // yields false for this null object.
            _ = (bool)a;
            // The invoker's two type arguments are the operand type and bool, in that order.
            StaticFunctionInvoker<UnityEngine.Object, bool> staticFuncInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
            ((InvokerBase)staticFuncInvoker).Invoke((object)null, (object)a);
            ((InvokerBase)staticFuncInvoker).Invoke((object)null);
        }

        /// <summary>
        /// Equality stub under the DropdownEvent name.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_Dropdown_DropdownEvent_op_Equality()
        {
            // Both operands start as null through default, so the comparison below is between two
            // nulls.
            UnityEngine.Object a = default(UnityEngine.Object);
            UnityEngine.Object b = default(UnityEngine.Object);
            _ = a == b;
            // Invoke receives the null target and then a and b in declaration order, followed by a
            // target-only call.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFuncInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            ((InvokerBase)staticFuncInvoker).Invoke((object)null, (object)a, (object)b);
            ((InvokerBase)staticFuncInvoker).Invoke((object)null);
        }

        /// <summary>
        /// Inequality stub under the DropdownEvent name, using the same types as its equality
        /// counterpart.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_Dropdown_DropdownEvent_op_Inequality()
        {
            UnityEngine.Object a = default(UnityEngine.Object);
            UnityEngine.Object b = default(UnityEngine.Object);
            // false, because two nulls compare as equal under Unity's operator.
            _ = a != b;
            // The StaticFunctionInvoker type arguments must stay in step with the != signature of
            // Object, Object and bool.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFuncInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            ((InvokerBase)staticFuncInvoker).Invoke((object)null, (object)a, (object)b);
            ((InvokerBase)staticFuncInvoker).Invoke((object)null);
        }

        /// <summary>
        /// Bool-conversion stub under the OptionDataList name. The body is the same as the other
        /// conversion stubs.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_Dropdown_OptionDataList_op_Implicit()
        {
            UnityEngine.Object a = default(UnityEngine.Object);
            // Yields false because a is null.
            _ = (bool)a;
            // A second Invoke with only the null target follows the one that passes a.
            StaticFunctionInvoker<UnityEngine.Object, bool> staticFuncInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
            ((InvokerBase)staticFuncInvoker).Invoke((object)null, (object)a);
            ((InvokerBase)staticFuncInvoker).Invoke((object)null);
        }

        /// <summary>
        /// Equality stub under the OptionDataList name.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_Dropdown_OptionDataList_op_Equality()
        {
            UnityEngine.Object a = default(UnityEngine.Object);
            UnityEngine.Object b = default(UnityEngine.Object);
            // True for two nulls. The discard is needed because a comparison alone cannot be a
            // statement.
            _ = a == b;
            // The invoker uses three type arguments because == takes two operands and returns
            // bool.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFuncInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            ((InvokerBase)staticFuncInvoker).Invoke((object)null, (object)a, (object)b);
            ((InvokerBase)staticFuncInvoker).Invoke((object)null);
        }

        /// <summary>
        /// Inequality stub under the OptionDataList name.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_Dropdown_OptionDataList_op_Inequality()
        {
            UnityEngine.Object a = default(UnityEngine.Object);
            UnityEngine.Object b = default(UnityEngine.Object);
            // false with both operands null.
            _ = a != b;
            // The calls go through the InvokerBase view of the invoker, with a null target because
            // the operator is static.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFuncInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            ((InvokerBase)staticFuncInvoker).Invoke((object)null, (object)a, (object)b);
            ((InvokerBase)staticFuncInvoker).Invoke((object)null);
        }

        /// <summary>
        /// Bool-conversion stub under the FontData name. It works on UnityEngine.Object, not on the
        /// type in the name.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_FontData_op_Implicit()
        {
            UnityEngine.Object a = default(UnityEngine.Object);
            // The null default converts to false.
            _ = (bool)a;
            // (Object, bool) matches the conversion's single input and its output.
            StaticFunctionInvoker<UnityEngine.Object, bool> staticFuncInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
            ((InvokerBase)staticFuncInvoker).Invoke((object)null, (object)a);
            ((InvokerBase)staticFuncInvoker).Invoke((object)null);
        }

        /// <summary>
        /// Equality stub under the FontData name, with the same two-null comparison and invoker
        /// calls as the others.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_FontData_op_Equality()
        {
            UnityEngine.Object a = default(UnityEngine.Object);
            UnityEngine.Object b = default(UnityEngine.Object);
            // true here, since Unity's == treats a pair of nulls as equal.
            _ = a == b;
            // The invoker is built from a null MethodInfo, then invoked with the operands and
            // again with the target alone.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFuncInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            ((InvokerBase)staticFuncInvoker).Invoke((object)null, (object)a, (object)b);
            ((InvokerBase)staticFuncInvoker).Invoke((object)null);
        }

        /// <summary>
        /// Inequality stub under the FontData name.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_FontData_op_Inequality()
        {
            UnityEngine.Object a = default(UnityEngine.Object);
            UnityEngine.Object b = default(UnityEngine.Object);
            // false for two null operands.
            _ = a != b;
            // The operands are passed as object after the null target, in the same order as in the
            // != expression above.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFuncInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            ((InvokerBase)staticFuncInvoker).Invoke((object)null, (object)a, (object)b);
            ((InvokerBase)staticFuncInvoker).Invoke((object)null);
        }

        /// <summary>
        /// Bool-conversion stub under the EndEditEvent name.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_InputField_EndEditEvent_op_Implicit()
        {
            UnityEngine.Object a = default(UnityEngine.Object);
            // The conversion reports false because a is the null default.
            _ = (bool)a;
            // The first Invoke passes one operand, and the second passes none beyond the null
            // target.
            StaticFunctionInvoker<UnityEngine.Object, bool> staticFuncInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
            ((InvokerBase)staticFuncInvoker).Invoke((object)null, (object)a);
            ((InvokerBase)staticFuncInvoker).Invoke((object)null);
        }

        /// <summary>
        /// Equality stub under the EndEditEvent name.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_InputField_EndEditEvent_op_Equality()
        {
            UnityEngine.Object a = default(UnityEngine.Object);
            UnityEngine.Object b = default(UnityEngine.Object);
            // true for null == null, and the value is discarded.
            _ = a == b;
            // The (Object, Object, bool) type arguments mirror the == operator's parameter and
            // return types.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFuncInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            ((InvokerBase)staticFuncInvoker).Invoke((object)null, (object)a, (object)b);
            ((InvokerBase)staticFuncInvoker).Invoke((object)null);
        }

        /// <summary>
        /// Inequality stub under the EndEditEvent name.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_InputField_EndEditEvent_op_Inequality()
        {
            UnityEngine.Object a = default(UnityEngine.Object);
            UnityEngine.Object b = default(UnityEngine.Object);
            // false, since both sides are null.
            _ = a != b;
            // Invoke is reached through InvokerBase, first with both operands and then with the
            // target only.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFuncInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            ((InvokerBase)staticFuncInvoker).Invoke((object)null, (object)a, (object)b);
            ((InvokerBase)staticFuncInvoker).Invoke((object)null);
        }

        /// <summary>
        /// Bool-conversion stub under the OnChangeEvent name, built the same way as the other
        /// conversion stubs.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_InputField_OnChangeEvent_op_Implicit()
        {
            UnityEngine.Object a = default(UnityEngine.Object);
            // false for the null operand.
            _ = (bool)a;
            // The invoker's type arguments are the operand type followed by the bool result.
            StaticFunctionInvoker<UnityEngine.Object, bool> staticFuncInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
            ((InvokerBase)staticFuncInvoker).Invoke((object)null, (object)a);
            ((InvokerBase)staticFuncInvoker).Invoke((object)null);
        }

        /// <summary>
        /// Equality stub under the OnChangeEvent name.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_InputField_OnChangeEvent_op_Equality()
        {
            // Declaring the operands as UnityEngine.Object makes == resolve to Unity's operator,
            // which treats two nulls as equal.
            UnityEngine.Object a = default(UnityEngine.Object);
            UnityEngine.Object b = default(UnityEngine.Object);
            _ = a == b;
            // The null MethodInfo gives the invoker no method to target. The calls below follow
            // the three-argument and target-only shapes.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFuncInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            ((InvokerBase)staticFuncInvoker).Invoke((object)null, (object)a, (object)b);
            ((InvokerBase)staticFuncInvoker).Invoke((object)null);
        }

        /// <summary>
        /// Inequality stub under the OnChangeEvent name.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_InputField_OnChangeEvent_op_Inequality()
        {
            UnityEngine.Object a = default(UnityEngine.Object);
            UnityEngine.Object b = default(UnityEngine.Object);
            // false for two nulls, and nothing keeps the value.
            _ = a != b;
            // The argument order after the null target is a, then b.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFuncInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            ((InvokerBase)staticFuncInvoker).Invoke((object)null, (object)a, (object)b);
            ((InvokerBase)staticFuncInvoker).Invoke((object)null);
        }

        /// <summary>
        /// Bool-conversion stub under the SubmitEvent name.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_InputField_SubmitEvent_op_Implicit()
        {
            UnityEngine.Object a = default(UnityEngine.Object);
            // Unity's bool conversion returns false for null, so this evaluates to false.
            _ = (bool)a;
            // It is invoked once with a and once with just the null target.
            StaticFunctionInvoker<UnityEngine.Object, bool> staticFuncInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
            ((InvokerBase)staticFuncInvoker).Invoke((object)null, (object)a);
            ((InvokerBase)staticFuncInvoker).Invoke((object)null);
        }

        /// <summary>
        /// Equality stub under the SubmitEvent name.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_InputField_SubmitEvent_op_Equality()
        {
            UnityEngine.Object a = default(UnityEngine.Object);
            UnityEngine.Object b = default(UnityEngine.Object);
            // true, because both operands are null.
            _ = a == b;
            // The invoker type matches == on two UnityEngine.Object operands that returns bool.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFuncInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            ((InvokerBase)staticFuncInvoker).Invoke((object)null, (object)a, (object)b);
            ((InvokerBase)staticFuncInvoker).Invoke((object)null);
        }

        /// <summary>
        /// Inequality stub under the SubmitEvent name.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_InputField_SubmitEvent_op_Inequality()
        {
            UnityEngine.Object a = default(UnityEngine.Object);
            UnityEngine.Object b = default(UnityEngine.Object);
            // false when both operands are null.
            _ = a != b;
            // The casts to object on the arguments do not box, because UnityEngine.Object is a
            // reference type.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFuncInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            ((InvokerBase)staticFuncInvoker).Invoke((object)null, (object)a, (object)b);
            ((InvokerBase)staticFuncInvoker).Invoke((object)null);
        }

        /// <summary>
        /// Bool-conversion stub under the CullStateChangedEvent name. Its body uses only
        /// UnityEngine.Object.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_MaskableGraphic_CullStateChangedEvent_op_Implicit()
        {
            UnityEngine.Object a = default(UnityEngine.Object);
            // false for the null default value.
            _ = (bool)a;
            // The second call below passes only the null target and no operand.
            StaticFunctionInvoker<UnityEngine.Object, bool> staticFuncInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
            ((InvokerBase)staticFuncInvoker).Invoke((object)null, (object)a);
            ((InvokerBase)staticFuncInvoker).Invoke((object)null);
        }

        /// <summary>
        /// Equality stub under the CullStateChangedEvent name.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_MaskableGraphic_CullStateChangedEvent_op_Equality()
        {
            UnityEngine.Object a = default(UnityEngine.Object);
            UnityEngine.Object b = default(UnityEngine.Object);
            // true for two nulls.
            _ = a == b;
            // The three type arguments follow the two == operands and the bool result, in that
            // order.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFuncInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            ((InvokerBase)staticFuncInvoker).Invoke((object)null, (object)a, (object)b);
            ((InvokerBase)staticFuncInvoker).Invoke((object)null);
        }

        /// <summary>
        /// Inequality stub under the CullStateChangedEvent name.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_MaskableGraphic_CullStateChangedEvent_op_Inequality()
        {
            UnityEngine.Object a = default(UnityEngine.Object);
            UnityEngine.Object b = default(UnityEngine.Object);
            // false, the negation of the true equality result for two nulls.
            _ = a != b;
            // The first Invoke passes the null target and both operands, and the second passes the
            // target only.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFuncInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            ((InvokerBase)staticFuncInvoker).Invoke((object)null, (object)a, (object)b);
            ((InvokerBase)staticFuncInvoker).Invoke((object)null);
        }

        /// <summary>
        /// Bool-conversion stub under the Navigation name.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_Navigation_op_Implicit()
        {
            UnityEngine.Object a = default(UnityEngine.Object);
            // false, because a holds null.
            _ = (bool)a;
            // The (Object, bool) type arguments mirror the conversion's input and output.
            StaticFunctionInvoker<UnityEngine.Object, bool> staticFuncInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
            ((InvokerBase)staticFuncInvoker).Invoke((object)null, (object)a);
            ((InvokerBase)staticFuncInvoker).Invoke((object)null);
        }

        /// <summary>
        /// Equality stub under the Navigation name.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_Navigation_op_Equality()
        {
            UnityEngine.Object a = default(UnityEngine.Object);
            UnityEngine.Object b = default(UnityEngine.Object);
            // true with both operands null, and the result is dropped.
            _ = a == b;
            // Built from a null MethodInfo and then invoked through InvokerBase with a null static
            // target.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFuncInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            ((InvokerBase)staticFuncInvoker).Invoke((object)null, (object)a, (object)b);
            ((InvokerBase)staticFuncInvoker).Invoke((object)null);
        }

        /// <summary>
        /// Inequality stub under the Navigation name.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_Navigation_op_Inequality()
        {
            UnityEngine.Object a = default(UnityEngine.Object);
            UnityEngine.Object b = default(UnityEngine.Object);
            // false for two nulls.
            _ = a != b;
            // The operands follow the target in the same order as in the != expression above.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFuncInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            ((InvokerBase)staticFuncInvoker).Invoke((object)null, (object)a, (object)b);
            ((InvokerBase)staticFuncInvoker).Invoke((object)null);
        }

        /// <summary>
        /// Bool-conversion stub under the ScrollRectEvent name.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_ScrollRect_ScrollRectEvent_op_Implicit()
        {
            UnityEngine.Object a = default(UnityEngine.Object);
            // The null operand converts to false.
            _ = (bool)a;
            // The calls below use the one-operand shape and then the target-only shape.
            StaticFunctionInvoker<UnityEngine.Object, bool> staticFuncInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
            ((InvokerBase)staticFuncInvoker).Invoke((object)null, (object)a);
            ((InvokerBase)staticFuncInvoker).Invoke((object)null);
        }

        /// <summary>
        /// Equality stub under the ScrollRectEvent name.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_ScrollRect_ScrollRectEvent_op_Equality()
        {
            UnityEngine.Object a = default(UnityEngine.Object);
            UnityEngine.Object b = default(UnityEngine.Object);
            // true because Unity's == matches two nulls.
            _ = a == b;
            // (Object, Object, bool) mirrors the operator signature used above.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFuncInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            ((InvokerBase)staticFuncInvoker).Invoke((object)null, (object)a, (object)b);
            ((InvokerBase)staticFuncInvoker).Invoke((object)null);
        }

        /// <summary>
        /// Inequality stub under the ScrollRectEvent name.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_ScrollRect_ScrollRectEvent_op_Inequality()
        {
            UnityEngine.Object a = default(UnityEngine.Object);
            UnityEngine.Object b = default(UnityEngine.Object);
            // false when a and b are both null.
            _ = a != b;
            // The calls go through InvokerBase, with both operands first and then none.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFuncInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            ((InvokerBase)staticFuncInvoker).Invoke((object)null, (object)a, (object)b);
            ((InvokerBase)staticFuncInvoker).Invoke((object)null);
        }

        /// <summary>
        /// Bool-conversion stub under the ScrollEvent name.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_Scrollbar_ScrollEvent_op_Implicit()
        {
            UnityEngine.Object a = default(UnityEngine.Object);
            // false for a null object.
            _ = (bool)a;
            // The invoker's type arguments are the operand type and bool.
            StaticFunctionInvoker<UnityEngine.Object, bool> staticFuncInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
            ((InvokerBase)staticFuncInvoker).Invoke((object)null, (object)a);
            ((InvokerBase)staticFuncInvoker).Invoke((object)null);
        }

        /// <summary>
        /// Equality stub under the ScrollEvent name.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_Scrollbar_ScrollEvent_op_Equality()
        {
            UnityEngine.Object a = default(UnityEngine.Object);
            UnityEngine.Object b = default(UnityEngine.Object);
            // true for two nulls, and the value is not used.
            _ = a == b;
            // The null MethodInfo gives the invoker no method. The calls below use the null target
            // with and without the operands.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFuncInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            ((InvokerBase)staticFuncInvoker).Invoke((object)null, (object)a, (object)b);
            ((InvokerBase)staticFuncInvoker).Invoke((object)null);
        }

        /// <summary>
        /// Inequality stub under the ScrollEvent name.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_Scrollbar_ScrollEvent_op_Inequality()
        {
            UnityEngine.Object a = default(UnityEngine.Object);
            UnityEngine.Object b = default(UnityEngine.Object);
            // false, since null equals null under Unity's operator.
            _ = a != b;
            // After the null target, the arguments go in the order a, then b.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFuncInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            ((InvokerBase)staticFuncInvoker).Invoke((object)null, (object)a, (object)b);
            ((InvokerBase)staticFuncInvoker).Invoke((object)null);
        }

        /// <summary>
        /// Bool-conversion stub under the SliderEvent name.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_Slider_SliderEvent_op_Implicit()
        {
            UnityEngine.Object a = default(UnityEngine.Object);
            // Evaluates to false because a is null.
            _ = (bool)a;
            // It is called once with a and once with only the target.
            StaticFunctionInvoker<UnityEngine.Object, bool> staticFuncInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
            ((InvokerBase)staticFuncInvoker).Invoke((object)null, (object)a);
            ((InvokerBase)staticFuncInvoker).Invoke((object)null);
        }

        /// <summary>
        /// Equality stub under the SliderEvent name.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_Slider_SliderEvent_op_Equality()
        {
            UnityEngine.Object a = default(UnityEngine.Object);
            UnityEngine.Object b = default(UnityEngine.Object);
            // true for two null operands.
            _ = a == b;
            // The type arguments follow the == operands and result left to right.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFuncInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            ((InvokerBase)staticFuncInvoker).Invoke((object)null, (object)a, (object)b);
            ((InvokerBase)staticFuncInvoker).Invoke((object)null);
        }

        /// <summary>
        /// Inequality stub under the SliderEvent name.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_Slider_SliderEvent_op_Inequality()
        {
            UnityEngine.Object a = default(UnityEngine.Object);
            UnityEngine.Object b = default(UnityEngine.Object);
            // false with both sides null.
            _ = a != b;
            // Invoked through InvokerBase with a null target, first with both operands and then
            // alone.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFuncInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            ((InvokerBase)staticFuncInvoker).Invoke((object)null, (object)a, (object)b);
            ((InvokerBase)staticFuncInvoker).Invoke((object)null);
        }

        /// <summary>
        /// Bool-conversion stub under the SpriteState name.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_SpriteState_op_Implicit()
        {
            UnityEngine.Object a = default(UnityEngine.Object);
            // false, because the default UnityEngine.Object is null.
            _ = (bool)a;
            // (Object, bool) matches the one-input conversion.
            StaticFunctionInvoker<UnityEngine.Object, bool> staticFuncInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
            ((InvokerBase)staticFuncInvoker).Invoke((object)null, (object)a);
            ((InvokerBase)staticFuncInvoker).Invoke((object)null);
        }

        /// <summary>
        /// Equality stub under the SpriteState name.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_SpriteState_op_Equality()
        {
            UnityEngine.Object a = default(UnityEngine.Object);
            UnityEngine.Object b = default(UnityEngine.Object);
            // true for null == null.
            _ = a == b;
            // The invoker gets a null MethodInfo and a closed type that matches ==.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFuncInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            ((InvokerBase)staticFuncInvoker).Invoke((object)null, (object)a, (object)b);
            ((InvokerBase)staticFuncInvoker).Invoke((object)null);
        }

        /// <summary>
        /// Inequality stub under the SpriteState name.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_SpriteState_op_Inequality()
        {
            UnityEngine.Object a = default(UnityEngine.Object);
            UnityEngine.Object b = default(UnityEngine.Object);
            // false for two nulls.
            _ = a != b;
            // The null target comes first, then a and b, followed by a call with the target alone.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFuncInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            ((InvokerBase)staticFuncInvoker).Invoke((object)null, (object)a, (object)b);
            ((InvokerBase)staticFuncInvoker).Invoke((object)null);
        }

        /// <summary>
        /// Bool-conversion stub under the ToggleEvent name, the last conversion stub in this class.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_Toggle_ToggleEvent_op_Implicit()
        {
            UnityEngine.Object a = default(UnityEngine.Object);
            // false for the null operand.
            _ = (bool)a;
            // The invoker is called once with a and once with only the null target.
            StaticFunctionInvoker<UnityEngine.Object, bool> staticFuncInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
            ((InvokerBase)staticFuncInvoker).Invoke((object)null, (object)a);
            ((InvokerBase)staticFuncInvoker).Invoke((object)null);
        }

        /// <summary>
        /// Equality stub under the ToggleEvent name. The class ends here without a matching != stub
        /// for this name.
        /// </summary>
        [Preserve]
        public static void Unity_VisualScripting_Generated_PropertyProviders_PropertyProvider_UnityEngine_UI_Toggle_ToggleEvent_op_Equality()
        {
            UnityEngine.Object a = default(UnityEngine.Object);
            UnityEngine.Object b = default(UnityEngine.Object);
            // true, because both operands are null.
            _ = a == b;
            // The (Object, Object, bool) invoker is invoked through InvokerBase with both operands
            // and then with the target only.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFuncInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
            ((InvokerBase)staticFuncInvoker).Invoke((object)null, (object)a, (object)b);
            ((InvokerBase)staticFuncInvoker).Invoke((object)null);
        }
    }
}
