/*
 * Preserved static stubs that write out calls to the overloaded operators of UnityEngine.Object
 * and to closed StaticFunctionInvoker types, so that ahead-of-time builds see those calls and
 * generic instantiations. Each stub declares null UnityEngine.Object locals and applies ==, != or
 * the bool conversion, discarding the result. It then builds a StaticFunctionInvoker with a null
 * MethodInfo and calls Invoke on it twice. The stubs share no state, read or write no fields, and
 * need no call order. Their names list derived UI and event components, but every body works only
 * with UnityEngine.Object, where the operators are declared.
 */
namespace Unity.VisualScripting.Generated.Aot
{
    public partial class AotStubs
    {
        /// <summary>
        /// The Preserve attribute keeps Unity's code stripping from removing this stub even though
        /// nothing in this class calls it. The name points at VerticalLayoutGroup, but C# operators
        /// are static members of their declaring class. So the comparison below binds to the == on
        /// UnityEngine.Object, which every derived component inherits.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_VerticalLayoutGroup_op_Equality()
        {
            // Both operands are null through default. Their values do not matter, since only the
            // operator call and the types it names need to appear in compiled code.
            UnityEngine.Object input0Target = default;
            UnityEngine.Object input1Target = default;

            // Assigning to the discard lets the comparison stand as a statement, since a bare a ==
            // b is not a legal C# statement. The line compiles to a real call of op_Equality on
            // UnityEngine.Object.
            _ = input0Target == input1Target;

            // Naming StaticFunctionInvoker with the type arguments Object, Object and bool puts
            // this exact closed generic type into the compiled code. default(MethodInfo) yields a
            // typed null, so the argument binds as a MethodInfo and the invoker is bound to no
            // method.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));

            // Invoke gets its first argument at its default value, followed by the two operands in
            // order. This references the two-input call form of the closed invoker type.
            invoker.Invoke(default, input0Target, input1Target);

            // A second Invoke call with a lone null argument is written on the same instance, so
            // that call form is referenced for this closed type too.
            invoker.Invoke(null);
        }

        /// <summary>
        /// This stub mirrors the equality stub for the != operator, which is also declared on
        /// UnityEngine.Object. The invoker is closed over the same Object, Object, bool signature
        /// because inequality takes and returns the same types.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_VerticalLayoutGroup_op_Inequality()
        {
            UnityEngine.Object input0Target = default;
            UnityEngine.Object input1Target = default;

            // Only the operator differs from the equality stub. Here the CLR method referenced is
            // op_Inequality instead of op_Equality.
            _ = input0Target != input1Target;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));

            invoker.Invoke(default, input0Target, input1Target);

            invoker.Invoke(null);
        }

        /// <summary>
        /// This is the first bool-conversion stub. UnityEngine.Object defines a conversion to bool,
        /// and the cast in the body compiles to a call of that conversion, here under the Mask
        /// name.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Mask_op_Implicit()
        {
            // One operand is enough because the conversion is unary. Like the comparison operands,
            // it starts as null.
            UnityEngine.Object aotTarget = default;

            // The cast is written out explicitly even though the conversion is implicit, so the
            // conversion call sits directly inside the discard expression. Its result is dropped.
            _ = (bool)aotTarget;

            // This invoker is closed over only two type arguments: Object as its input and bool as
            // its result. That is a different generic instantiation from the two-operand
            // comparisons, so it needs its own reference.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));

            // Invoke takes the default first argument plus one operand, which matches the
            // one-input shape of this invoker.
            invoker.Invoke(default, aotTarget);

            // The lone-null call is repeated for this closed type as well, because each closed
            // generic type is separate from the others.
            invoker.Invoke(null);
        }

        /// <summary>
        /// This equality stub is listed under Mask. Its body is the same Object-level comparison
        /// and two-operand invoker as every other equality stub in the class.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Mask_op_Equality()
        {
            UnityEngine.Object input0Target = default;
            UnityEngine.Object input1Target = default;

            _ = input0Target == input1Target;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));

            invoker.Invoke(default, input0Target, input1Target);

            invoker.Invoke(null);
        }

        /// <summary>
        /// This inequality stub is listed under Mask. Its != call and Object, Object, bool invoker
        /// match the VerticalLayoutGroup inequality stub line for line.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Mask_op_Inequality()
        {
            UnityEngine.Object input0Target = default;
            UnityEngine.Object input1Target = default;

            _ = input0Target != input1Target;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));

            invoker.Invoke(default, input0Target, input1Target);

            invoker.Invoke(null);
        }

        /// <summary>
        /// This bool-conversion stub is named for MaskableGraphic. Because the conversion lives on
        /// UnityEngine.Object, the local stays typed as Object and the invoker takes Object and
        /// bool.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_MaskableGraphic_op_Implicit()
        {
            UnityEngine.Object aotTarget = default;

            _ = (bool)aotTarget;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));

            invoker.Invoke(default, aotTarget);

            invoker.Invoke(null);
        }

        /// <summary>
        /// This MaskableGraphic equality stub is a separate preserved method with an identical
        /// body, so removing one stub leaves the references in the others in place.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_MaskableGraphic_op_Equality()
        {
            UnityEngine.Object input0Target = default;
            UnityEngine.Object input1Target = default;

            _ = input0Target == input1Target;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));

            invoker.Invoke(default, input0Target, input1Target);

            invoker.Invoke(null);
        }

        /// <summary>
        /// This MaskableGraphic inequality stub references != on two null Object operands and
        /// builds the matching two-input invoker.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_MaskableGraphic_op_Inequality()
        {
            UnityEngine.Object input0Target = default;
            UnityEngine.Object input1Target = default;

            _ = input0Target != input1Target;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));

            invoker.Invoke(default, input0Target, input1Target);

            invoker.Invoke(null);
        }

        /// <summary>
        /// This RawImage bool-conversion stub repeats the cast and single-operand invoker pattern
        /// set out in the Mask conversion stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_RawImage_op_Implicit()
        {
            UnityEngine.Object aotTarget = default;

            _ = (bool)aotTarget;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));

            invoker.Invoke(default, aotTarget);

            invoker.Invoke(null);
        }

        /// <summary>
        /// In this RawImage equality stub, the operand types are Object rather than RawImage,
        /// because Object is where == is declared.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_RawImage_op_Equality()
        {
            UnityEngine.Object input0Target = default;
            UnityEngine.Object input1Target = default;

            _ = input0Target == input1Target;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));

            invoker.Invoke(default, input0Target, input1Target);

            invoker.Invoke(null);
        }

        /// <summary>
        /// This RawImage inequality stub discards its result, builds the invoker with a null
        /// MethodInfo, and invokes it twice.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_RawImage_op_Inequality()
        {
            UnityEngine.Object input0Target = default;
            UnityEngine.Object input1Target = default;

            _ = input0Target != input1Target;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));

            invoker.Invoke(default, input0Target, input1Target);

            invoker.Invoke(null);
        }

        /// <summary>
        /// In this RawImage2D-free RectMask2D bool-conversion stub, one null Object operand feeds
        /// both the cast and the single-input Invoke.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_RectMask2D_op_Implicit()
        {
            UnityEngine.Object aotTarget = default;

            _ = (bool)aotTarget;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));

            invoker.Invoke(default, aotTarget);

            invoker.Invoke(null);
        }

        /// <summary>
        /// In this RectMask2D equality stub, both Invoke calls go to the same invoker instance
        /// created just above them.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_RectMask2D_op_Equality()
        {
            UnityEngine.Object input0Target = default;
            UnityEngine.Object input1Target = default;

            _ = input0Target == input1Target;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));

            invoker.Invoke(default, input0Target, input1Target);

            invoker.Invoke(null);
        }

        /// <summary>
        /// This RectMask2D inequality stub, like every comparison stub here, declares its own
        /// locals and shares nothing with other methods.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_RectMask2D_op_Inequality()
        {
            UnityEngine.Object input0Target = default;
            UnityEngine.Object input1Target = default;

            _ = input0Target != input1Target;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));

            invoker.Invoke(default, input0Target, input1Target);

            invoker.Invoke(null);
        }

        /// <summary>
        /// This ScrollRect bool-conversion stub names StaticFunctionInvoker&lt;Object, bool&gt;,
        /// the same closed type named by every conversion stub in the class.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_ScrollRect_op_Implicit()
        {
            UnityEngine.Object aotTarget = default;

            _ = (bool)aotTarget;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));

            invoker.Invoke(default, aotTarget);

            invoker.Invoke(null);
        }

        /// <summary>
        /// The Object, Object, bool invoker in this ScrollRect equality stub is the same closed
        /// type as in the other comparison stubs.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_ScrollRect_op_Equality()
        {
            UnityEngine.Object input0Target = default;
            UnityEngine.Object input1Target = default;

            _ = input0Target == input1Target;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));

            invoker.Invoke(default, input0Target, input1Target);

            invoker.Invoke(null);
        }

        /// <summary>
        /// In this ScrollRect inequality stub, the operands are statically typed as
        /// UnityEngine.Object, so != resolves to that class's overload rather than to plain
        /// reference comparison.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_ScrollRect_op_Inequality()
        {
            UnityEngine.Object input0Target = default;
            UnityEngine.Object input1Target = default;

            _ = input0Target != input1Target;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));

            invoker.Invoke(default, input0Target, input1Target);

            invoker.Invoke(null);
        }

        /// <summary>
        /// In this Scrollbar bool-conversion stub, the discard keeps the cast a valid statement
        /// while throwing its value away.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Scrollbar_op_Implicit()
        {
            UnityEngine.Object aotTarget = default;

            _ = (bool)aotTarget;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));

            invoker.Invoke(default, aotTarget);

            invoker.Invoke(null);
        }

        /// <summary>
        /// In this Scrollbar equality stub, the null operands are passed to Invoke unchanged after
        /// the comparison.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Scrollbar_op_Equality()
        {
            UnityEngine.Object input0Target = default;
            UnityEngine.Object input1Target = default;

            _ = input0Target == input1Target;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));

            invoker.Invoke(default, input0Target, input1Target);

            invoker.Invoke(null);
        }

        /// <summary>
        /// This Scrollbar inequality stub ends with the lone-null Invoke, and the method returns
        /// nothing.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Scrollbar_op_Inequality()
        {
            UnityEngine.Object input0Target = default;
            UnityEngine.Object input1Target = default;

            _ = input0Target != input1Target;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));

            invoker.Invoke(default, input0Target, input1Target);

            invoker.Invoke(null);
        }

        /// <summary>
        /// This Selectable bool-conversion stub has the same cast, invoker construction and two
        /// Invoke calls as the other conversion stubs.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Selectable_op_Implicit()
        {
            UnityEngine.Object aotTarget = default;

            _ = (bool)aotTarget;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));

            invoker.Invoke(default, aotTarget);

            invoker.Invoke(null);
        }

        /// <summary>
        /// For this Selectable equality stub, the attribute is what keeps it in the build, not any
        /// caller.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Selectable_op_Equality()
        {
            UnityEngine.Object input0Target = default;
            UnityEngine.Object input1Target = default;

            _ = input0Target == input1Target;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));

            invoker.Invoke(default, input0Target, input1Target);

            invoker.Invoke(null);
        }

        /// <summary>
        /// This Selectable inequality stub runs its steps in the same order as every stub here:
        /// operator, then invoker construction, then the two invocations.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Selectable_op_Inequality()
        {
            UnityEngine.Object input0Target = default;
            UnityEngine.Object input1Target = default;

            _ = input0Target != input1Target;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));

            invoker.Invoke(default, input0Target, input1Target);

            invoker.Invoke(null);
        }

        /// <summary>
        /// In this Slider bool-conversion stub, the one-operand Invoke is the form written for
        /// StaticFunctionInvoker&lt;Object, bool&gt;.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Slider_op_Implicit()
        {
            UnityEngine.Object aotTarget = default;

            _ = (bool)aotTarget;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));

            invoker.Invoke(default, aotTarget);

            invoker.Invoke(null);
        }

        /// <summary>
        /// This Slider equality stub never stores the comparison result, since only the written
        /// call is needed.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Slider_op_Equality()
        {
            UnityEngine.Object input0Target = default;
            UnityEngine.Object input1Target = default;

            _ = input0Target == input1Target;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));

            invoker.Invoke(default, input0Target, input1Target);

            invoker.Invoke(null);
        }

        /// <summary>
        /// In this Slider inequality stub, the invoker is a local that goes out of scope when the
        /// method returns.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Slider_op_Inequality()
        {
            UnityEngine.Object input0Target = default;
            UnityEngine.Object input1Target = default;

            _ = input0Target != input1Target;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));

            invoker.Invoke(default, input0Target, input1Target);

            invoker.Invoke(null);
        }

        /// <summary>
        /// In this Text bool-conversion stub, the cast compiles to the UnityEngine.Object
        /// conversion whatever derived type appears in the method name.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Text_op_Implicit()
        {
            UnityEngine.Object aotTarget = default;

            _ = (bool)aotTarget;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));

            invoker.Invoke(default, aotTarget);

            invoker.Invoke(null);
        }

        /// <summary>
        /// This Text equality stub compares two nulls with the Object operator, which is the call
        /// written here.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Text_op_Equality()
        {
            UnityEngine.Object input0Target = default;
            UnityEngine.Object input1Target = default;

            _ = input0Target == input1Target;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));

            invoker.Invoke(default, input0Target, input1Target);

            invoker.Invoke(null);
        }

        /// <summary>
        /// This Text inequality stub is paired with the Text equality stub above it.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Text_op_Inequality()
        {
            UnityEngine.Object input0Target = default;
            UnityEngine.Object input1Target = default;

            _ = input0Target != input1Target;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));

            invoker.Invoke(default, input0Target, input1Target);

            invoker.Invoke(null);
        }

        /// <summary>
        /// In this Toggle bool-conversion stub, aotTarget is the only local, and it flows into both
        /// the cast and Invoke.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Toggle_op_Implicit()
        {
            UnityEngine.Object aotTarget = default;

            _ = (bool)aotTarget;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));

            invoker.Invoke(default, aotTarget);

            invoker.Invoke(null);
        }

        /// <summary>
        /// This Toggle equality stub passes input0Target and input1Target to Invoke in the same
        /// order they appear in the comparison.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Toggle_op_Equality()
        {
            UnityEngine.Object input0Target = default;
            UnityEngine.Object input1Target = default;

            _ = input0Target == input1Target;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));

            invoker.Invoke(default, input0Target, input1Target);

            invoker.Invoke(null);
        }

        /// <summary>
        /// This Toggle inequality stub uses the same Object, Object, bool invoker shape as the
        /// equality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Toggle_op_Inequality()
        {
            UnityEngine.Object input0Target = default;
            UnityEngine.Object input1Target = default;

            _ = input0Target != input1Target;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));

            invoker.Invoke(default, input0Target, input1Target);

            invoker.Invoke(null);
        }

        /// <summary>
        /// This ToggleGroup bool-conversion stub works on a single null Object operand.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_ToggleGroup_op_Implicit()
        {
            UnityEngine.Object aotTarget = default;

            _ = (bool)aotTarget;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));

            invoker.Invoke(default, aotTarget);

            invoker.Invoke(null);
        }

        /// <summary>
        /// In this ToggleGroup equality stub, default(MethodInfo) again supplies a typed null to
        /// the invoker constructor.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_ToggleGroup_op_Equality()
        {
            UnityEngine.Object input0Target = default;
            UnityEngine.Object input1Target = default;

            _ = input0Target == input1Target;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));

            invoker.Invoke(default, input0Target, input1Target);

            invoker.Invoke(null);
        }

        /// <summary>
        /// This ToggleGroup inequality stub is identical in body to the other inequality stubs.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_ToggleGroup_op_Inequality()
        {
            UnityEngine.Object input0Target = default;
            UnityEngine.Object input1Target = default;

            _ = input0Target != input1Target;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));

            invoker.Invoke(default, input0Target, input1Target);

            invoker.Invoke(null);
        }

        /// <summary>
        /// In this BaseMeshEffect bool-conversion stub, the single-input invoker is built locally
        /// rather than shared across methods.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_BaseMeshEffect_op_Implicit()
        {
            UnityEngine.Object aotTarget = default;

            _ = (bool)aotTarget;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));

            invoker.Invoke(default, aotTarget);

            invoker.Invoke(null);
        }

        /// <summary>
        /// This BaseMeshEffect equality stub runs the comparison, the invoker construction and the
        /// two calls, with no branching.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_BaseMeshEffect_op_Equality()
        {
            UnityEngine.Object input0Target = default;
            UnityEngine.Object input1Target = default;

            _ = input0Target == input1Target;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));

            invoker.Invoke(default, input0Target, input1Target);

            invoker.Invoke(null);
        }

        /// <summary>
        /// This BaseMeshEffect inequality stub references != on UnityEngine.Object.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_BaseMeshEffect_op_Inequality()
        {
            UnityEngine.Object input0Target = default;
            UnityEngine.Object input1Target = default;

            _ = input0Target != input1Target;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));

            invoker.Invoke(default, input0Target, input1Target);

            invoker.Invoke(null);
        }

        /// <summary>
        /// This Outline bool-conversion stub uses the same Object-typed operand and Object, bool
        /// invoker as the others.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Outline_op_Implicit()
        {
            UnityEngine.Object aotTarget = default;

            _ = (bool)aotTarget;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));

            invoker.Invoke(default, aotTarget);

            invoker.Invoke(null);
        }

        /// <summary>
        /// In this Outline equality stub, the operands are declared as separate locals so the
        /// Invoke call can pass both.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Outline_op_Equality()
        {
            UnityEngine.Object input0Target = default;
            UnityEngine.Object input1Target = default;

            _ = input0Target == input1Target;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));

            invoker.Invoke(default, input0Target, input1Target);

            invoker.Invoke(null);
        }

        /// <summary>
        /// In this Outline inequality stub, the discard keeps the != expression a legal statement.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Outline_op_Inequality()
        {
            UnityEngine.Object input0Target = default;
            UnityEngine.Object input1Target = default;

            _ = input0Target != input1Target;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));

            invoker.Invoke(default, input0Target, input1Target);

            invoker.Invoke(null);
        }

        /// <summary>
        /// In this PositionAsUV1 bool-conversion stub, PositionAsUV1 appears only in the method
        /// name, not in the body.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_PositionAsUV1_op_Implicit()
        {
            UnityEngine.Object aotTarget = default;

            _ = (bool)aotTarget;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));

            invoker.Invoke(default, aotTarget);

            invoker.Invoke(null);
        }

        /// <summary>
        /// This PositionAsUV1 equality stub uses the usual two null Object operands.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_PositionAsUV1_op_Equality()
        {
            UnityEngine.Object input0Target = default;
            UnityEngine.Object input1Target = default;

            _ = input0Target == input1Target;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));

            invoker.Invoke(default, input0Target, input1Target);

            invoker.Invoke(null);
        }

        /// <summary>
        /// In this PositionAsUV1 inequality stub, the invoker's generic arguments end in bool,
        /// which is the operator's result type.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_PositionAsUV1_op_Inequality()
        {
            UnityEngine.Object input0Target = default;
            UnityEngine.Object input1Target = default;

            _ = input0Target != input1Target;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));

            invoker.Invoke(default, input0Target, input1Target);

            invoker.Invoke(null);
        }

        /// <summary>
        /// This Shadow bool-conversion stub consists of one cast, one invoker and two calls.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Shadow_op_Implicit()
        {
            UnityEngine.Object aotTarget = default;

            _ = (bool)aotTarget;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));

            invoker.Invoke(default, aotTarget);

            invoker.Invoke(null);
        }

        /// <summary>
        /// This Shadow equality stub touches only its own locals and reads or writes no fields of
        /// the class.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Shadow_op_Equality()
        {
            UnityEngine.Object input0Target = default;
            UnityEngine.Object input1Target = default;

            _ = input0Target == input1Target;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));

            invoker.Invoke(default, input0Target, input1Target);

            invoker.Invoke(null);
        }

        /// <summary>
        /// This Shadow inequality stub closes the group of three stubs under the Shadow name.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Shadow_op_Inequality()
        {
            UnityEngine.Object input0Target = default;
            UnityEngine.Object input1Target = default;

            _ = input0Target != input1Target;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));

            invoker.Invoke(default, input0Target, input1Target);

            invoker.Invoke(null);
        }

        /// <summary>
        /// The name of this PanelEventHandler bool-conversion stub moves to the
        /// UnityEngine.UIElements namespace, but the body still targets UnityEngine.Object.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UIElements_PanelEventHandler_op_Implicit()
        {
            UnityEngine.Object aotTarget = default;

            _ = (bool)aotTarget;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));

            invoker.Invoke(default, aotTarget);

            invoker.Invoke(null);
        }

        /// <summary>
        /// This PanelEventHandler equality stub has the same body as the UnityEngine.UI comparison
        /// stubs.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UIElements_PanelEventHandler_op_Equality()
        {
            UnityEngine.Object input0Target = default;
            UnityEngine.Object input1Target = default;

            _ = input0Target == input1Target;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));

            invoker.Invoke(default, input0Target, input1Target);

            invoker.Invoke(null);
        }

        /// <summary>
        /// This PanelEventHandler inequality stub again uses != and the Object, Object, bool
        /// invoker.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UIElements_PanelEventHandler_op_Inequality()
        {
            UnityEngine.Object input0Target = default;
            UnityEngine.Object input1Target = default;

            _ = input0Target != input1Target;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));

            invoker.Invoke(default, input0Target, input1Target);

            invoker.Invoke(null);
        }

        /// <summary>
        /// This PanelRaycaster bool-conversion stub belongs to the UIElements group and follows the
        /// same single-operand pattern.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UIElements_PanelRaycaster_op_Implicit()
        {
            UnityEngine.Object aotTarget = default;

            _ = (bool)aotTarget;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));

            invoker.Invoke(default, aotTarget);

            invoker.Invoke(null);
        }

        /// <summary>
        /// In this PanelRaycaster equality stub, the operands are never reassigned after being
        /// initialized to null.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UIElements_PanelRaycaster_op_Equality()
        {
            UnityEngine.Object input0Target = default;
            UnityEngine.Object input1Target = default;

            _ = input0Target == input1Target;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));

            invoker.Invoke(default, input0Target, input1Target);

            invoker.Invoke(null);
        }

        /// <summary>
        /// In this PanelRaycaster inequality stub, the lone-null Invoke is the last statement.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UIElements_PanelRaycaster_op_Inequality()
        {
            UnityEngine.Object input0Target = default;
            UnityEngine.Object input1Target = default;

            _ = input0Target != input1Target;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));

            invoker.Invoke(default, input0Target, input1Target);

            invoker.Invoke(null);
        }

        /// <summary>
        /// This EventSystem bool-conversion stub is the first of the UnityEngine.EventSystems names
        /// in this class.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_EventSystems_EventSystem_op_Implicit()
        {
            UnityEngine.Object aotTarget = default;

            _ = (bool)aotTarget;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));

            invoker.Invoke(default, aotTarget);

            invoker.Invoke(null);
        }

        /// <summary>
        /// This EventSystem equality stub references op_Equality on UnityEngine.Object.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_EventSystems_EventSystem_op_Equality()
        {
            UnityEngine.Object input0Target = default;
            UnityEngine.Object input1Target = default;

            _ = input0Target == input1Target;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));

            invoker.Invoke(default, input0Target, input1Target);

            invoker.Invoke(null);
        }

        /// <summary>
        /// This EventSystem inequality stub references the != operator of UnityEngine.Object under
        /// the EventSystem name.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_EventSystems_EventSystem_op_Inequality()
        {
            UnityEngine.Object input0Target = default;
            UnityEngine.Object input1Target = default;

            _ = input0Target != input1Target;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));

            invoker.Invoke(default, input0Target, input1Target);

            invoker.Invoke(null);
        }

        /// <summary>
        /// This EventTrigger bool-conversion stub is the last method in the class. Like the other
        /// conversion stubs, it references the Object-to-bool conversion and the
        /// StaticFunctionInvoker&lt;Object, bool&gt; type.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_EventSystems_EventTrigger_op_Implicit()
        {
            UnityEngine.Object aotTarget = default;

            _ = (bool)aotTarget;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));

            invoker.Invoke(default, aotTarget);

            invoker.Invoke(null);
        }
    }
}
