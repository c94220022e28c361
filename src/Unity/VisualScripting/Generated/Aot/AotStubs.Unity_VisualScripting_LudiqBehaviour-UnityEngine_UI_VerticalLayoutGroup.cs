/*
 * Stub methods that each name one of UnityEngine.Object's operators (==, != or the implicit bool
 * conversion) together with the matching closed StaticFunctionInvoker type. Every method is public
 * and static, takes no arguments and returns nothing. Each one sets up null UnityEngine.Object
 * locals, applies one operator, stores the result where nothing reads it, then builds an invoker
 * and calls two Invoke overloads on it. The Preserve attribute on each method keeps it, and so the
 * members it names, from being stripped as unused in a Unity build. No method shares state with
 * another, so no call order is needed, and the bodies differ only by which operator they exercise.
 */
namespace Unity.VisualScripting.Generated.Aot
{
    using System;
    
    public partial class AotStubs
    {
        /// <summary>
        /// C# turns the == operator into a static method named op_Equality, which is the suffix
        /// this stub carries. The method is only useful for what its body names. Preserve keeps the
        /// method, and through it those references, when unused code is stripped.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_LudiqBehaviour_op_Equality()
        {
            // The operands are typed as UnityEngine.Object rather than the type in the method
            // name. The equality operator is declared on UnityEngine.Object and inherited by its
            // subclasses, so this is the operator any subclass comparison resolves to.
            UnityEngine.Object a1 = null;
            UnityEngine.Object a2 = null;
            
            // With both operands null, Unity's overloaded equality yields true. The value lands in
            // a local that is never read, so this line matters only for the operator it calls.
            var _ = (a1 == a2);
            
            // The three type arguments mirror the operator's signature: two UnityEngine.Object
            // parameters and a bool result. This names the exact closed invoker type that matches
            // op_Equality.
            var directInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            // Passing both operands references the Invoke overload that takes the operator's
            // arguments after a leading null.
            directInvoker0.Invoke(null, a1, a2);
            // This second call references the overload that takes only the leading argument, so
            // both Invoke overloads of this closed type are named.
            directInvoker0.Invoke(null);
        }
        /// <summary>
        /// op_Inequality is the method name C# gives to the != operator. This stub has the same
        /// shape as the equality stub above, and only the operator differs.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_LudiqBehaviour_op_Inequality()
        {
            UnityEngine.Object a1 = null;
            UnityEngine.Object a2 = null;
            
            // Under Unity's rules two nulls compare as equal, so this evaluates to false. As in
            // the other stubs, the stored result is never read.
            var _ = (a1 != a2);
            
            // The closed type here is the same one the equality stub builds. A fresh instance is
            // made in each stub because no invoker is held in a field or shared.
            var directInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            directInvoker0.Invoke(null, a1, a2);
            directInvoker0.Invoke(null);
        }
        /// <summary>
        /// op_Implicit is the method name of a user-defined implicit conversion. Its one operand
        /// means this invoker takes two type arguments instead of three.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_LudiqScriptableObject_op_Implicit()
        {
            // A single UnityEngine.Object operand matches the conversion's one parameter.
            UnityEngine.Object a = null;
            
            // The explicit cast calls UnityEngine.Object's implicit bool conversion. For a null
            // reference it gives false, and Unity also makes it false for an object that has been
            // destroyed.
            var _ = (bool)(a);
            
            // The type arguments follow the conversion's signature, from UnityEngine.Object to
            // bool.
            var directInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            // The operand passed here lines up with the invoker's single parameter type.
            directInvoker0.Invoke(null, a);
            directInvoker0.Invoke(null);
        }
        /// <summary>
        /// Whatever type a stub's name carries, its body names UnityEngine.Object's operators. So
        /// this equality stub and the LudiqBehaviour one reference the very same operator.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_LudiqScriptableObject_op_Equality()
        {
            UnityEngine.Object a1 = null;
            UnityEngine.Object a2 = null;
            
            // Example: a1 = null and a2 = null gives true here, the same result as every other
            // equality stub in the file.
            var _ = (a1 == a2);
            
            var directInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            directInvoker0.Invoke(null, a1, a2);
            directInvoker0.Invoke(null);
        }
        /// <summary>
        /// Inequality stubs always pair with an equality stub for the same type. Both bodies build
        /// the same three-argument closed invoker type.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_LudiqScriptableObject_op_Inequality()
        {
            UnityEngine.Object a1 = null;
            UnityEngine.Object a2 = null;
            
            // The result is the negation of the equality result, so with two nulls it is false.
            var _ = (a1 != a2);
            
            var directInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            directInvoker0.Invoke(null, a1, a2);
            directInvoker0.Invoke(null);
        }
        /// <summary>
        /// Across the whole file only two closed invoker types are named: one with
        /// UnityEngine.Object and bool for conversions, and one with two UnityEngine.Object
        /// parameters and bool for comparisons.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_MacroScriptableObject_op_Implicit()
        {
            UnityEngine.Object a = null;
            
            // Example: a = null gives false here, while a live, undestroyed object would give
            // true.
            var _ = (bool)(a);
            
            var directInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            directInvoker0.Invoke(null, a);
            directInvoker0.Invoke(null);
        }
        /// <summary>
        /// The body matches the other equality stubs line for line. Editing it changes only what
        /// this one stub references, not the others.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_MacroScriptableObject_op_Equality()
        {
            UnityEngine.Object a1 = null;
            UnityEngine.Object a2 = null;
            
            var _ = (a1 == a2);
            
            // Keep these type arguments in step with the operand types above. If they drifted
            // apart, the stub would name an invoker that matches no operator it applies.
            var directInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            directInvoker0.Invoke(null, a1, a2);
            directInvoker0.Invoke(null);
        }
        /// <summary>
        /// Inequality for this type again resolves to UnityEngine.Object's != operator.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_MacroScriptableObject_op_Inequality()
        {
            UnityEngine.Object a1 = null;
            UnityEngine.Object a2 = null;
            
            var _ = (a1 != a2);
            
            var directInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            directInvoker0.Invoke(null, a1, a2);
            directInvoker0.Invoke(null);
        }
        /// <summary>
        /// The type in a stub's name never appears in its body. To make a stub reference something
        /// different, both the operand types and the invoker's type arguments must change together.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_SpatialTracking_TrackedPoseDriver_op_Implicit()
        {
            UnityEngine.Object a = null;
            
            // The cast goes through the conversion operator rather than a plain null check. That
            // matters because the operator also treats destroyed objects as false.
            var _ = (bool)(a);
            
            var directInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            directInvoker0.Invoke(null, a);
            directInvoker0.Invoke(null);
        }
        /// <summary>
        /// Like the others, this method depends on no state and can run in any order relative to
        /// the rest.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_SpatialTracking_TrackedPoseDriver_op_Equality()
        {
            UnityEngine.Object a1 = null;
            UnityEngine.Object a2 = null;
            
            // Both operands are null, so the comparison yields true with no object lookup.
            var _ = (a1 == a2);
            
            var directInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            directInvoker0.Invoke(null, a1, a2);
            directInvoker0.Invoke(null);
        }
        /// <summary>
        /// The inequality stub for this type follows the same pattern: two null operands, a
        /// discarded result, and the shared two-parameter invoker type.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_SpatialTracking_TrackedPoseDriver_op_Inequality()
        {
            UnityEngine.Object a1 = null;
            UnityEngine.Object a2 = null;
            
            var _ = (a1 != a2);
            
            var directInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            directInvoker0.Invoke(null, a1, a2);
            directInvoker0.Invoke(null);
        }
        /// <summary>
        /// This conversion stub is built the same way as every other op_Implicit stub, with one
        /// null operand and a two-argument invoker.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Experimental_XR_Interaction_BasePoseProvider_op_Implicit()
        {
            UnityEngine.Object a = null;
            
            var _ = (bool)(a);
            
            var directInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            directInvoker0.Invoke(null, a);
            directInvoker0.Invoke(null);
        }
        /// <summary>
        /// Equality for this type also resolves to the UnityEngine.Object operator, so it names the
        /// same members as every equality stub before it.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Experimental_XR_Interaction_BasePoseProvider_op_Equality()
        {
            UnityEngine.Object a1 = null;
            UnityEngine.Object a2 = null;
            
            var _ = (a1 == a2);
            
            var directInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            directInvoker0.Invoke(null, a1, a2);
            directInvoker0.Invoke(null);
        }
        /// <summary>
        /// Because the operator is inherited, this inequality stub compiles to a call on
        /// UnityEngine.Object's op_Inequality, not on a member of the named type.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Experimental_XR_Interaction_BasePoseProvider_op_Inequality()
        {
            UnityEngine.Object a1 = null;
            UnityEngine.Object a2 = null;
            
            var _ = (a1 != a2);
            
            var directInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            directInvoker0.Invoke(null, a1, a2);
            directInvoker0.Invoke(null);
        }
        /// <summary>
        /// Unity UI component stubs begin here. Each UI type gets an Implicit, an Equality and an
        /// Inequality stub in that order.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Button_op_Implicit()
        {
            UnityEngine.Object a = null;
            
            // Example: a = null gives false. This is the same value a Unity "if (button)" style
            // check would give for a missing reference.
            var _ = (bool)(a);
            
            var directInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            directInvoker0.Invoke(null, a);
            directInvoker0.Invoke(null);
        }
        /// <summary>
        /// The locals start as null only so the operator can be applied without creating a Unity
        /// object. Creating one would need an engine context these methods do not set up.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Button_op_Equality()
        {
            UnityEngine.Object a1 = null;
            UnityEngine.Object a2 = null;
            
            var _ = (a1 == a2);
            
            var directInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            directInvoker0.Invoke(null, a1, a2);
            directInvoker0.Invoke(null);
        }
        /// <summary>
        /// The pairing with the equality stub above is kept for each type. Removing only one of the
        /// two would leave that type with just one of the operators named.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Button_op_Inequality()
        {
            UnityEngine.Object a1 = null;
            UnityEngine.Object a2 = null;
            
            var _ = (a1 != a2);
            
            var directInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            directInvoker0.Invoke(null, a1, a2);
            directInvoker0.Invoke(null);
        }
        /// <summary>
        /// The implicit stub for this UI type repeats the single-operand pattern exactly.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Dropdown_op_Implicit()
        {
            UnityEngine.Object a = null;
            
            var _ = (bool)(a);
            
            var directInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            directInvoker0.Invoke(null, a);
            directInvoker0.Invoke(null);
        }
        /// <summary>
        /// Both operands stay null, so nothing here depends on scene contents or on loaded assets.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Dropdown_op_Equality()
        {
            UnityEngine.Object a1 = null;
            UnityEngine.Object a2 = null;
            
            var _ = (a1 == a2);
            
            var directInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            directInvoker0.Invoke(null, a1, a2);
            directInvoker0.Invoke(null);
        }
        /// <summary>
        /// The inequality result for two nulls is false, as in every other inequality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Dropdown_op_Inequality()
        {
            UnityEngine.Object a1 = null;
            UnityEngine.Object a2 = null;
            
            var _ = (a1 != a2);
            
            var directInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            directInvoker0.Invoke(null, a1, a2);
            directInvoker0.Invoke(null);
        }
        /// <summary>
        /// In Unity UI, Image derives from Graphic. Yet each type gets its own stubs, and they all
        /// reference the same UnityEngine.Object operators.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Graphic_op_Implicit()
        {
            UnityEngine.Object a = null;
            
            var _ = (bool)(a);
            
            var directInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            directInvoker0.Invoke(null, a);
            directInvoker0.Invoke(null);
        }
        /// <summary>
        /// The equality stub for Graphic builds the same invoker as every other equality stub.
        /// There is no type-specific invoker in this file.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Graphic_op_Equality()
        {
            UnityEngine.Object a1 = null;
            UnityEngine.Object a2 = null;
            
            var _ = (a1 == a2);
            
            var directInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            directInvoker0.Invoke(null, a1, a2);
            directInvoker0.Invoke(null);
        }
        /// <summary>
        /// The operator is called directly on the locals first, and then the invoker is built and
        /// invoked. Each step names a different member, so both are kept.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Graphic_op_Inequality()
        {
            UnityEngine.Object a1 = null;
            UnityEngine.Object a2 = null;
            
            var _ = (a1 != a2);
            
            var directInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            directInvoker0.Invoke(null, a1, a2);
            directInvoker0.Invoke(null);
        }
        /// <summary>
        /// This conversion stub follows the shared shape. The cast and the invoker both target
        /// UnityEngine.Object to bool.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_GraphicRaycaster_op_Implicit()
        {
            UnityEngine.Object a = null;
            
            var _ = (bool)(a);
            
            var directInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            directInvoker0.Invoke(null, a);
            directInvoker0.Invoke(null);
        }
        /// <summary>
        /// This comparison stub takes the same path as every other equality stub: apply the
        /// operator, store the result, then build and call the invoker.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_GraphicRaycaster_op_Equality()
        {
            UnityEngine.Object a1 = null;
            UnityEngine.Object a2 = null;
            
            var _ = (a1 == a2);
            
            var directInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            directInvoker0.Invoke(null, a1, a2);
            directInvoker0.Invoke(null);
        }
        /// <summary>
        /// The inequality for this type again ends in the two-parameter bool invoker.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_GraphicRaycaster_op_Inequality()
        {
            UnityEngine.Object a1 = null;
            UnityEngine.Object a2 = null;
            
            var _ = (a1 != a2);
            
            var directInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            directInvoker0.Invoke(null, a1, a2);
            directInvoker0.Invoke(null);
        }
        /// <summary>
        /// Image's conversion stub. A destroyed or null Image reference would convert to false
        /// through the operator named here.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Image_op_Implicit()
        {
            UnityEngine.Object a = null;
            
            var _ = (bool)(a);
            
            var directInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            directInvoker0.Invoke(null, a);
            directInvoker0.Invoke(null);
        }
        /// <summary>
        /// Two null Image-typed references would compare equal, just as the
        /// UnityEngine.Object-typed locals here do.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Image_op_Equality()
        {
            UnityEngine.Object a1 = null;
            UnityEngine.Object a2 = null;
            
            var _ = (a1 == a2);
            
            var directInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            directInvoker0.Invoke(null, a1, a2);
            directInvoker0.Invoke(null);
        }
        /// <summary>
        /// The inequality stub mirrors the equality stub above. Its result, false for two nulls, is
        /// discarded.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Image_op_Inequality()
        {
            UnityEngine.Object a1 = null;
            UnityEngine.Object a2 = null;
            
            var _ = (a1 != a2);
            
            var directInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            directInvoker0.Invoke(null, a1, a2);
            directInvoker0.Invoke(null);
        }
        /// <summary>
        /// This conversion stub references both Invoke overloads of the two-argument invoker type.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_InputField_op_Implicit()
        {
            UnityEngine.Object a = null;
            
            var _ = (bool)(a);
            
            var directInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            directInvoker0.Invoke(null, a);
            directInvoker0.Invoke(null);
        }
        /// <summary>
        /// The equality stub uses the same null operands. Its true result is not used anywhere.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_InputField_op_Equality()
        {
            UnityEngine.Object a1 = null;
            UnityEngine.Object a2 = null;
            
            var _ = (a1 == a2);
            
            var directInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            directInvoker0.Invoke(null, a1, a2);
            directInvoker0.Invoke(null);
        }
        /// <summary>
        /// This inequality stub completes the InputField trio with the two-parameter invoker.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_InputField_op_Inequality()
        {
            UnityEngine.Object a1 = null;
            UnityEngine.Object a2 = null;
            
            var _ = (a1 != a2);
            
            var directInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            directInvoker0.Invoke(null, a1, a2);
            directInvoker0.Invoke(null);
        }
        /// <summary>
        /// Layout and fitter component stubs follow. Their bodies do not differ from those of the
        /// controls above.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_AspectRatioFitter_op_Implicit()
        {
            UnityEngine.Object a = null;
            
            var _ = (bool)(a);
            
            var directInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            directInvoker0.Invoke(null, a);
            directInvoker0.Invoke(null);
        }
        /// <summary>
        /// Equality still resolves to UnityEngine.Object's operator even for layout helpers,
        /// because none of these types declares its own.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_AspectRatioFitter_op_Equality()
        {
            UnityEngine.Object a1 = null;
            UnityEngine.Object a2 = null;
            
            var _ = (a1 == a2);
            
            var directInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            directInvoker0.Invoke(null, a1, a2);
            directInvoker0.Invoke(null);
        }
        /// <summary>
        /// The inequality stub has the same body as the others, so the same rules apply: no inputs,
        /// no outputs and no shared state.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_AspectRatioFitter_op_Inequality()
        {
            UnityEngine.Object a1 = null;
            UnityEngine.Object a2 = null;
            
            var _ = (a1 != a2);
            
            var directInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            directInvoker0.Invoke(null, a1, a2);
            directInvoker0.Invoke(null);
        }
        /// <summary>
        /// This conversion stub follows the single-operand pattern: a null operand, then the
        /// UnityEngine.Object-to-bool invoker.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_CanvasScaler_op_Implicit()
        {
            UnityEngine.Object a = null;
            
            var _ = (bool)(a);
            
            var directInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            directInvoker0.Invoke(null, a);
            directInvoker0.Invoke(null);
        }
        /// <summary>
        /// Both comparison operands are declared separately so that the two-parameter operator and
        /// invoker can be named.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_CanvasScaler_op_Equality()
        {
            UnityEngine.Object a1 = null;
            UnityEngine.Object a2 = null;
            
            var _ = (a1 == a2);
            
            var directInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            directInvoker0.Invoke(null, a1, a2);
            directInvoker0.Invoke(null);
        }
        /// <summary>
        /// Two nulls make this false, the same as every other inequality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_CanvasScaler_op_Inequality()
        {
            UnityEngine.Object a1 = null;
            UnityEngine.Object a2 = null;
            
            var _ = (a1 != a2);
            
            var directInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            directInvoker0.Invoke(null, a1, a2);
            directInvoker0.Invoke(null);
        }
        /// <summary>
        /// This conversion stub again yields false for its null operand.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_ContentSizeFitter_op_Implicit()
        {
            UnityEngine.Object a = null;
            
            var _ = (bool)(a);
            
            var directInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            directInvoker0.Invoke(null, a);
            directInvoker0.Invoke(null);
        }
        /// <summary>
        /// The equality stub passes a1 and a2 in the same order to both the operator and Invoke.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_ContentSizeFitter_op_Equality()
        {
            UnityEngine.Object a1 = null;
            UnityEngine.Object a2 = null;
            
            var _ = (a1 == a2);
            
            var directInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            directInvoker0.Invoke(null, a1, a2);
            directInvoker0.Invoke(null);
        }
        /// <summary>
        /// This inequality stub is kept by Preserve like its neighbours. Without the attribute, a
        /// stripper could drop it along with the references it exists to hold.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_ContentSizeFitter_op_Inequality()
        {
            UnityEngine.Object a1 = null;
            UnityEngine.Object a2 = null;
            
            var _ = (a1 != a2);
            
            var directInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            directInvoker0.Invoke(null, a1, a2);
            directInvoker0.Invoke(null);
        }
        /// <summary>
        /// This conversion stub names the same operator as every op_Implicit stub in the file.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_GridLayoutGroup_op_Implicit()
        {
            UnityEngine.Object a = null;
            
            var _ = (bool)(a);
            
            var directInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            directInvoker0.Invoke(null, a);
            directInvoker0.Invoke(null);
        }
        /// <summary>
        /// This comparison stub has no type-specific code. It names UnityEngine.Object's
        /// op_Equality and the shared invoker.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_GridLayoutGroup_op_Equality()
        {
            UnityEngine.Object a1 = null;
            UnityEngine.Object a2 = null;
            
            var _ = (a1 == a2);
            
            var directInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            directInvoker0.Invoke(null, a1, a2);
            directInvoker0.Invoke(null);
        }
        /// <summary>
        /// This inequality stub gives false for two nulls and builds the shared three-argument
        /// invoker.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_GridLayoutGroup_op_Inequality()
        {
            UnityEngine.Object a1 = null;
            UnityEngine.Object a2 = null;
            
            var _ = (a1 != a2);
            
            var directInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            directInvoker0.Invoke(null, a1, a2);
            directInvoker0.Invoke(null);
        }
        /// <summary>
        /// The HorizontalLayoutGroup conversion stub has the same single-operand form as the
        /// others.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_HorizontalLayoutGroup_op_Implicit()
        {
            UnityEngine.Object a = null;
            
            var _ = (bool)(a);
            
            var directInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            directInvoker0.Invoke(null, a);
            directInvoker0.Invoke(null);
        }
        /// <summary>
        /// Equality for this layout group is the inherited UnityEngine.Object operator.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_HorizontalLayoutGroup_op_Equality()
        {
            UnityEngine.Object a1 = null;
            UnityEngine.Object a2 = null;
            
            var _ = (a1 == a2);
            
            var directInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            directInvoker0.Invoke(null, a1, a2);
            directInvoker0.Invoke(null);
        }
        /// <summary>
        /// The inequality stub for this layout group mirrors the equality stub above.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_HorizontalLayoutGroup_op_Inequality()
        {
            UnityEngine.Object a1 = null;
            UnityEngine.Object a2 = null;
            
            var _ = (a1 != a2);
            
            var directInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            directInvoker0.Invoke(null, a1, a2);
            directInvoker0.Invoke(null);
        }
        /// <summary>
        /// In Unity UI, HorizontalOrVerticalLayoutGroup is the base of both the horizontal and
        /// vertical layout groups. Its stubs still reference the same UnityEngine.Object operators
        /// as theirs.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_HorizontalOrVerticalLayoutGroup_op_Implicit()
        {
            UnityEngine.Object a = null;
            
            var _ = (bool)(a);
            
            var directInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            directInvoker0.Invoke(null, a);
            directInvoker0.Invoke(null);
        }
        /// <summary>
        /// The equality stub for this base type is identical to those for its subclasses.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_HorizontalOrVerticalLayoutGroup_op_Equality()
        {
            UnityEngine.Object a1 = null;
            UnityEngine.Object a2 = null;
            
            var _ = (a1 == a2);
            
            var directInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            directInvoker0.Invoke(null, a1, a2);
            directInvoker0.Invoke(null);
        }
        /// <summary>
        /// The inequality stub for this base type ends the same way as the rest: a new invoker and
        /// two Invoke calls.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_HorizontalOrVerticalLayoutGroup_op_Inequality()
        {
            UnityEngine.Object a1 = null;
            UnityEngine.Object a2 = null;
            
            var _ = (a1 != a2);
            
            var directInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            directInvoker0.Invoke(null, a1, a2);
            directInvoker0.Invoke(null);
        }
        /// <summary>
        /// This conversion stub yields false for a null element reference.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_LayoutElement_op_Implicit()
        {
            UnityEngine.Object a = null;
            
            var _ = (bool)(a);
            
            var directInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            directInvoker0.Invoke(null, a);
            directInvoker0.Invoke(null);
        }
        /// <summary>
        /// The equality stub builds the same three-argument invoker type as the equality stubs
        /// above.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_LayoutElement_op_Equality()
        {
            UnityEngine.Object a1 = null;
            UnityEngine.Object a2 = null;
            
            var _ = (a1 == a2);
            
            var directInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            directInvoker0.Invoke(null, a1, a2);
            directInvoker0.Invoke(null);
        }
        /// <summary>
        /// The inequality stub for this type follows the shared pattern.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_LayoutElement_op_Inequality()
        {
            UnityEngine.Object a1 = null;
            UnityEngine.Object a2 = null;
            
            var _ = (a1 != a2);
            
            var directInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            directInvoker0.Invoke(null, a1, a2);
            directInvoker0.Invoke(null);
        }
        /// <summary>
        /// LayoutGroup is the Unity UI base that HorizontalOrVerticalLayoutGroup derives from. Its
        /// conversion stub still targets UnityEngine.Object.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_LayoutGroup_op_Implicit()
        {
            UnityEngine.Object a = null;
            
            var _ = (bool)(a);
            
            var directInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            directInvoker0.Invoke(null, a);
            directInvoker0.Invoke(null);
        }
        /// <summary>
        /// The equality stub for this base type matches every other equality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_LayoutGroup_op_Equality()
        {
            UnityEngine.Object a1 = null;
            UnityEngine.Object a2 = null;
            
            var _ = (a1 == a2);
            
            var directInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            directInvoker0.Invoke(null, a1, a2);
            directInvoker0.Invoke(null);
        }
        /// <summary>
        /// The inequality stub for this base type gives false for two nulls.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_LayoutGroup_op_Inequality()
        {
            UnityEngine.Object a1 = null;
            UnityEngine.Object a2 = null;
            
            var _ = (a1 != a2);
            
            var directInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            directInvoker0.Invoke(null, a1, a2);
            directInvoker0.Invoke(null);
        }
        /// <summary>
        /// VerticalLayoutGroup's conversion stub follows the same single-operand pattern as every
        /// op_Implicit stub above. It ends the class, which is partial, so other declarations may
        /// add more stubs to AotStubs.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_VerticalLayoutGroup_op_Implicit()
        {
            UnityEngine.Object a = null;
            
            var _ = (bool)(a);
            
            var directInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            directInvoker0.Invoke(null, a);
            directInvoker0.Invoke(null);
        }
    }
}
