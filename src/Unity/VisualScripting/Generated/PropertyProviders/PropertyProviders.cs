/*
 * Registers one memberless provider class per library type so that Visual Scripting's
 * serialized-property support can handle values of those types. On each class the attribute names
 * the type it serves and the generic base, closed over that same type, carries all behaviour, so
 * the typeof and the generic argument must always match. The classes share no state and none
 * refers to another. Each name spells the type's full path with dots turned into underscores,
 * which keeps types that share a short name apart.
 */
namespace Unity.VisualScripting.Generated.PropertyProviders
{
    /// <summary>
    /// BrainEvent is a UnityEvent carrying the CinemachineBrain, so the value held is its list of
    /// inspector-set listeners.
    /// </summary>
    [SerializedPropertyProvider(typeof(Cinemachine.CinemachineBrain.BrainEvent))]
    public class PropertyProvider_Cinemachine_CinemachineBrain_BrainEvent : SerializedPropertyProvider<Cinemachine.CinemachineBrain.BrainEvent>
    {
    }

    /// <summary>
    /// VcamActivatedEvent hands listeners two cameras: the one becoming live and the one it
    /// replaces.
    /// </summary>
    [SerializedPropertyProvider(typeof(Cinemachine.CinemachineBrain.VcamActivatedEvent))]
    public class PropertyProvider_Cinemachine_CinemachineBrain_VcamActivatedEvent : SerializedPropertyProvider<Cinemachine.CinemachineBrain.VcamActivatedEvent>
    {
    }

    /// <summary>
    /// CinemachineImpulseDefinition is a class, so the provided value is an object reference rather
    /// than a struct.
    /// </summary>
    [SerializedPropertyProvider(typeof(Cinemachine.CinemachineImpulseDefinition))]
    public class PropertyProvider_Cinemachine_CinemachineImpulseDefinition : SerializedPropertyProvider<Cinemachine.CinemachineImpulseDefinition>
    {
    }

    /// <summary>
    /// Nesting shows in the name: CinemachineImpulseManager.EnvelopeDefinition becomes
    /// Cinemachine_CinemachineImpulseManager_EnvelopeDefinition after the prefix.
    /// </summary>
    [SerializedPropertyProvider(typeof(Cinemachine.CinemachineImpulseManager.EnvelopeDefinition))]
    public class PropertyProvider_Cinemachine_CinemachineImpulseManager_EnvelopeDefinition : SerializedPropertyProvider<Cinemachine.CinemachineImpulseManager.EnvelopeDefinition>
    {
    }

    /// <summary>
    /// All three nested levels, CinemachineTriggerAction, ActionSettings and TriggerEvent, stay in
    /// the class name as separate underscore-joined parts.
    /// </summary>
    [SerializedPropertyProvider(typeof(Cinemachine.CinemachineTriggerAction.ActionSettings.TriggerEvent))]
    public class PropertyProvider_Cinemachine_CinemachineTriggerAction_ActionSettings_TriggerEvent : SerializedPropertyProvider<Cinemachine.CinemachineTriggerAction.ActionSettings.TriggerEvent>
    {
    }

    /// <summary>
    /// HorizontalAlignmentOptions is an enum, so the provided value is a single enum value.
    /// </summary>
    [SerializedPropertyProvider(typeof(TMPro.HorizontalAlignmentOptions))]
    public class PropertyProvider_TMPro_HorizontalAlignmentOptions : SerializedPropertyProvider<TMPro.HorizontalAlignmentOptions>
    {
    }

    /// <summary>
    /// TMP_Character links a Unicode value to a glyph in a TextMeshPro font asset.
    /// </summary>
    [SerializedPropertyProvider(typeof(TMPro.TMP_Character))]
    public class PropertyProvider_TMPro_TMP_Character : SerializedPropertyProvider<TMPro.TMP_Character>
    {
    }

    /// <summary>
    /// Passes the chosen option's index as an int; the UnityEngine.UI DropdownEvent further down
    /// has the same short name and is kept apart only by the namespace part of the class name.
    /// </summary>
    [SerializedPropertyProvider(typeof(TMPro.TMP_Dropdown.DropdownEvent))]
    public class PropertyProvider_TMPro_TMP_Dropdown_DropdownEvent : SerializedPropertyProvider<TMPro.TMP_Dropdown.DropdownEvent>
    {
    }

    /// <summary>
    /// Wraps the dropdown's option list, each option having text and an optional image.
    /// </summary>
    [SerializedPropertyProvider(typeof(TMPro.TMP_Dropdown.OptionDataList))]
    public class PropertyProvider_TMPro_TMP_Dropdown_OptionDataList : SerializedPropertyProvider<TMPro.TMP_Dropdown.OptionDataList>
    {
    }

    /// <summary>
    /// Pairs a regular and an italic font asset for one weight; TextCore.Text.FontWeightPair below
    /// is a different type with its own class.
    /// </summary>
    [SerializedPropertyProvider(typeof(TMPro.TMP_FontWeightPair))]
    public class PropertyProvider_TMPro_TMP_FontWeightPair : SerializedPropertyProvider<TMPro.TMP_FontWeightPair>
    {
    }

    /// <summary>
    /// Holds the adjustment for one first/second glyph pair; the TextCore.LowLevel record of the
    /// same short name is registered separately.
    /// </summary>
    [SerializedPropertyProvider(typeof(TMPro.TMP_GlyphPairAdjustmentRecord))]
    public class PropertyProvider_TMPro_TMP_GlyphPairAdjustmentRecord : SerializedPropertyProvider<TMPro.TMP_GlyphPairAdjustmentRecord>
    {
    }

    /// <summary>
    /// The TMP_InputField events from here through SubmitEvent pass the field's text as a string;
    /// the two after them take other arguments.
    /// </summary>
    [SerializedPropertyProvider(typeof(TMPro.TMP_InputField.OnChangeEvent))]
    public class PropertyProvider_TMPro_TMP_InputField_OnChangeEvent : SerializedPropertyProvider<TMPro.TMP_InputField.OnChangeEvent>
    {
    }

    [SerializedPropertyProvider(typeof(TMPro.TMP_InputField.SelectionEvent))]
    public class PropertyProvider_TMPro_TMP_InputField_SelectionEvent : SerializedPropertyProvider<TMPro.TMP_InputField.SelectionEvent>
    {
    }

    [SerializedPropertyProvider(typeof(TMPro.TMP_InputField.SubmitEvent))]
    public class PropertyProvider_TMPro_TMP_InputField_SubmitEvent : SerializedPropertyProvider<TMPro.TMP_InputField.SubmitEvent>
    {
    }

    /// <summary>
    /// TextSelectionEvent adds two ints to the text, the start and end of the selection.
    /// </summary>
    [SerializedPropertyProvider(typeof(TMPro.TMP_InputField.TextSelectionEvent))]
    public class PropertyProvider_TMPro_TMP_InputField_TextSelectionEvent : SerializedPropertyProvider<TMPro.TMP_InputField.TextSelectionEvent>
    {
    }

    /// <summary>
    /// TouchScreenKeyboardEvent reports a TouchScreenKeyboard.Status instead of text.
    /// </summary>
    [SerializedPropertyProvider(typeof(TMPro.TMP_InputField.TouchScreenKeyboardEvent))]
    public class PropertyProvider_TMPro_TMP_InputField_TouchScreenKeyboardEvent : SerializedPropertyProvider<TMPro.TMP_InputField.TouchScreenKeyboardEvent>
    {
    }

    /// <summary>
    /// TMP_SpriteCharacter and TMP_SpriteGlyph are the two halves of a sprite asset entry: the
    /// character maps a Unicode value, the glyph holds its rectangle and metrics.
    /// </summary>
    [SerializedPropertyProvider(typeof(TMPro.TMP_SpriteCharacter))]
    public class PropertyProvider_TMPro_TMP_SpriteCharacter : SerializedPropertyProvider<TMPro.TMP_SpriteCharacter>
    {
    }

    [SerializedPropertyProvider(typeof(TMPro.TMP_SpriteGlyph))]
    public class PropertyProvider_TMPro_TMP_SpriteGlyph : SerializedPropertyProvider<TMPro.TMP_SpriteGlyph>
    {
    }

    /// <summary>
    /// TMP_Style stores a named style's opening and closing markup definitions.
    /// </summary>
    [SerializedPropertyProvider(typeof(TMPro.TMP_Style))]
    public class PropertyProvider_TMPro_TMP_Style : SerializedPropertyProvider<TMPro.TMP_Style>
    {
    }

    /// <summary>
    /// TextAlignmentOptions values combine one horizontal with one vertical option, overlapping the
    /// two separate alignment enums registered around it.
    /// </summary>
    [SerializedPropertyProvider(typeof(TMPro.TextAlignmentOptions))]
    public class PropertyProvider_TMPro_TextAlignmentOptions : SerializedPropertyProvider<TMPro.TextAlignmentOptions>
    {
    }

    [SerializedPropertyProvider(typeof(TMPro.VerticalAlignmentOptions))]
    public class PropertyProvider_TMPro_VerticalAlignmentOptions : SerializedPropertyProvider<TMPro.VerticalAlignmentOptions>
    {
    }

    /// <summary>
    /// RigLayer couples an Animation Rigging Rig with a flag saying whether it is active.
    /// </summary>
    [SerializedPropertyProvider(typeof(UnityEngine.Animations.Rigging.RigLayer))]
    public class PropertyProvider_UnityEngine_Animations_Rigging_RigLayer : SerializedPropertyProvider<UnityEngine.Animations.Rigging.RigLayer>
    {
    }

    /// <summary>
    /// Vector3Bool holds one bool per axis, x, y and z.
    /// </summary>
    [SerializedPropertyProvider(typeof(UnityEngine.Animations.Rigging.Vector3Bool))]
    public class PropertyProvider_UnityEngine_Animations_Rigging_Vector3Bool : SerializedPropertyProvider<UnityEngine.Animations.Rigging.Vector3Bool>
    {
    }

    /// <summary>
    /// WeightedTransform pairs a Transform with a float weight; WeightedTransformArray, next, holds
    /// a list of them.
    /// </summary>
    [SerializedPropertyProvider(typeof(UnityEngine.Animations.Rigging.WeightedTransform))]
    public class PropertyProvider_UnityEngine_Animations_Rigging_WeightedTransform : SerializedPropertyProvider<UnityEngine.Animations.Rigging.WeightedTransform>
    {
    }

    [SerializedPropertyProvider(typeof(UnityEngine.Animations.Rigging.WeightedTransformArray))]
    public class PropertyProvider_UnityEngine_Animations_Rigging_WeightedTransformArray : SerializedPropertyProvider<UnityEngine.Animations.Rigging.WeightedTransformArray>
    {
    }

    /// <summary>
    /// TriggerEvent passes the BaseEventData of the event that fired it.
    /// </summary>
    [SerializedPropertyProvider(typeof(UnityEngine.EventSystems.EventTrigger.TriggerEvent))]
    public class PropertyProvider_UnityEngine_EventSystems_EventTrigger_TriggerEvent : SerializedPropertyProvider<UnityEngine.EventSystems.EventTrigger.TriggerEvent>
    {
    }

    /// <summary>
    /// UnityEvent takes no arguments; UnityEventBase, registered right after, is the abstract base
    /// of every UnityEvent type and gets its own class since each attribute names just one type.
    /// </summary>
    [SerializedPropertyProvider(typeof(UnityEngine.Events.UnityEvent))]
    public class PropertyProvider_UnityEngine_Events_UnityEvent : SerializedPropertyProvider<UnityEngine.Events.UnityEvent>
    {
    }

    [SerializedPropertyProvider(typeof(UnityEngine.Events.UnityEventBase))]
    public class PropertyProvider_UnityEngine_Events_UnityEventBase : SerializedPropertyProvider<UnityEngine.Events.UnityEventBase>
    {
    }

    /// <summary>
    /// The name keeps every segment of this long Experimental URP path, for example RenderObjects
    /// and RenderObjectsSettings as two parts.
    /// </summary>
    [SerializedPropertyProvider(typeof(UnityEngine.Experimental.Rendering.Universal.RenderObjects.RenderObjectsSettings))]
    public class PropertyProvider_UnityEngine_Experimental_Rendering_Universal_RenderObjects_RenderObjectsSettings : SerializedPropertyProvider<UnityEngine.Experimental.Rendering.Universal.RenderObjects.RenderObjectsSettings>
    {
    }

    /// <summary>
    /// InputAction and InputActionMap, next, are classes holding bindings; InputActionProperty
    /// after them holds either a reference to an action asset or an action stored in place.
    /// </summary>
    [SerializedPropertyProvider(typeof(UnityEngine.InputSystem.InputAction))]
    public class PropertyProvider_UnityEngine_InputSystem_InputAction : SerializedPropertyProvider<UnityEngine.InputSystem.InputAction>
    {
    }

    [SerializedPropertyProvider(typeof(UnityEngine.InputSystem.InputActionMap))]
    public class PropertyProvider_UnityEngine_InputSystem_InputActionMap : SerializedPropertyProvider<UnityEngine.InputSystem.InputActionMap>
    {
    }

    [SerializedPropertyProvider(typeof(UnityEngine.InputSystem.InputActionProperty))]
    public class PropertyProvider_UnityEngine_InputSystem_InputActionProperty : SerializedPropertyProvider<UnityEngine.InputSystem.InputActionProperty>
    {
    }

    /// <summary>
    /// PlayerJoinedEvent and PlayerLeftEvent pass the PlayerInput that joined or left.
    /// </summary>
    [SerializedPropertyProvider(typeof(UnityEngine.InputSystem.PlayerInputManager.PlayerJoinedEvent))]
    public class PropertyProvider_UnityEngine_InputSystem_PlayerInputManager_PlayerJoinedEvent : SerializedPropertyProvider<UnityEngine.InputSystem.PlayerInputManager.PlayerJoinedEvent>
    {
    }

    [SerializedPropertyProvider(typeof(UnityEngine.InputSystem.PlayerInputManager.PlayerLeftEvent))]
    public class PropertyProvider_UnityEngine_InputSystem_PlayerInputManager_PlayerLeftEvent : SerializedPropertyProvider<UnityEngine.InputSystem.PlayerInputManager.PlayerLeftEvent>
    {
    }

    /// <summary>
    /// ActionEvent passes an InputAction.CallbackContext, while the ControlsChanged, DeviceLost and
    /// DeviceRegained events after it pass the PlayerInput.
    /// </summary>
    [SerializedPropertyProvider(typeof(UnityEngine.InputSystem.PlayerInput.ActionEvent))]
    public class PropertyProvider_UnityEngine_InputSystem_PlayerInput_ActionEvent : SerializedPropertyProvider<UnityEngine.InputSystem.PlayerInput.ActionEvent>
    {
    }

    [SerializedPropertyProvider(typeof(UnityEngine.InputSystem.PlayerInput.ControlsChangedEvent))]
    public class PropertyProvider_UnityEngine_InputSystem_PlayerInput_ControlsChangedEvent : SerializedPropertyProvider<UnityEngine.InputSystem.PlayerInput.ControlsChangedEvent>
    {
    }

    [SerializedPropertyProvider(typeof(UnityEngine.InputSystem.PlayerInput.DeviceLostEvent))]
    public class PropertyProvider_UnityEngine_InputSystem_PlayerInput_DeviceLostEvent : SerializedPropertyProvider<UnityEngine.InputSystem.PlayerInput.DeviceLostEvent>
    {
    }

    [SerializedPropertyProvider(typeof(UnityEngine.InputSystem.PlayerInput.DeviceRegainedEvent))]
    public class PropertyProvider_UnityEngine_InputSystem_PlayerInput_DeviceRegainedEvent : SerializedPropertyProvider<UnityEngine.InputSystem.PlayerInput.DeviceRegainedEvent>
    {
    }

    /// <summary>
    /// MinMaxCurve holds, depending on its mode, a constant, a curve, two constants or two curves.
    /// </summary>
    [SerializedPropertyProvider(typeof(UnityEngine.ParticleSystem.MinMaxCurve))]
    public class PropertyProvider_UnityEngine_ParticleSystem_MinMaxCurve : SerializedPropertyProvider<UnityEngine.ParticleSystem.MinMaxCurve>
    {
    }

    /// <summary>
    /// MinMaxGradient does the same for colors: a color, a gradient, two colors, two gradients or a
    /// random color.
    /// </summary>
    [SerializedPropertyProvider(typeof(UnityEngine.ParticleSystem.MinMaxGradient))]
    public class PropertyProvider_UnityEngine_ParticleSystem_MinMaxGradient : SerializedPropertyProvider<UnityEngine.ParticleSystem.MinMaxGradient>
    {
    }

    /// <summary>
    /// ProBuilder shape types from Arch to Torus each hold one primitive's build parameters, and
    /// each gets a separate class.
    /// </summary>
    [SerializedPropertyProvider(typeof(UnityEngine.ProBuilder.Shapes.Arch))]
    public class PropertyProvider_UnityEngine_ProBuilder_Shapes_Arch : SerializedPropertyProvider<UnityEngine.ProBuilder.Shapes.Arch>
    {
    }

    [SerializedPropertyProvider(typeof(UnityEngine.ProBuilder.Shapes.Cone))]
    public class PropertyProvider_UnityEngine_ProBuilder_Shapes_Cone : SerializedPropertyProvider<UnityEngine.ProBuilder.Shapes.Cone>
    {
    }

    [SerializedPropertyProvider(typeof(UnityEngine.ProBuilder.Shapes.Cube))]
    public class PropertyProvider_UnityEngine_ProBuilder_Shapes_Cube : SerializedPropertyProvider<UnityEngine.ProBuilder.Shapes.Cube>
    {
    }

    [SerializedPropertyProvider(typeof(UnityEngine.ProBuilder.Shapes.Cylinder))]
    public class PropertyProvider_UnityEngine_ProBuilder_Shapes_Cylinder : SerializedPropertyProvider<UnityEngine.ProBuilder.Shapes.Cylinder>
    {
    }

    [SerializedPropertyProvider(typeof(UnityEngine.ProBuilder.Shapes.Door))]
    public class PropertyProvider_UnityEngine_ProBuilder_Shapes_Door : SerializedPropertyProvider<UnityEngine.ProBuilder.Shapes.Door>
    {
    }

    [SerializedPropertyProvider(typeof(UnityEngine.ProBuilder.Shapes.Pipe))]
    public class PropertyProvider_UnityEngine_ProBuilder_Shapes_Pipe : SerializedPropertyProvider<UnityEngine.ProBuilder.Shapes.Pipe>
    {
    }

    /// <summary>
    /// Plane and Sprite here are ProBuilder shapes, not UnityEngine.Plane or UnityEngine.Sprite;
    /// the full path in the name tells them apart.
    /// </summary>
    [SerializedPropertyProvider(typeof(UnityEngine.ProBuilder.Shapes.Plane))]
    public class PropertyProvider_UnityEngine_ProBuilder_Shapes_Plane : SerializedPropertyProvider<UnityEngine.ProBuilder.Shapes.Plane>
    {
    }

    [SerializedPropertyProvider(typeof(UnityEngine.ProBuilder.Shapes.Prism))]
    public class PropertyProvider_UnityEngine_ProBuilder_Shapes_Prism : SerializedPropertyProvider<UnityEngine.ProBuilder.Shapes.Prism>
    {
    }

    [SerializedPropertyProvider(typeof(UnityEngine.ProBuilder.Shapes.Sphere))]
    public class PropertyProvider_UnityEngine_ProBuilder_Shapes_Sphere : SerializedPropertyProvider<UnityEngine.ProBuilder.Shapes.Sphere>
    {
    }

    [SerializedPropertyProvider(typeof(UnityEngine.ProBuilder.Shapes.Sprite))]
    public class PropertyProvider_UnityEngine_ProBuilder_Shapes_Sprite : SerializedPropertyProvider<UnityEngine.ProBuilder.Shapes.Sprite>
    {
    }

    [SerializedPropertyProvider(typeof(UnityEngine.ProBuilder.Shapes.Stairs))]
    public class PropertyProvider_UnityEngine_ProBuilder_Shapes_Stairs : SerializedPropertyProvider<UnityEngine.ProBuilder.Shapes.Stairs>
    {
    }

    [SerializedPropertyProvider(typeof(UnityEngine.ProBuilder.Shapes.Torus))]
    public class PropertyProvider_UnityEngine_ProBuilder_Shapes_Torus : SerializedPropertyProvider<UnityEngine.ProBuilder.Shapes.Torus>
    {
    }

    /// <summary>
    /// Quaternion is the lone core math type here; its value is the four floats x, y, z and w.
    /// </summary>
    [SerializedPropertyProvider(typeof(UnityEngine.Quaternion))]
    public class PropertyProvider_UnityEngine_Quaternion : SerializedPropertyProvider<UnityEngine.Quaternion>
    {
    }

    /// <summary>
    /// StencilStateData groups URP stencil override settings: reference value, compare function and
    /// pass, fail and depth-fail operations.
    /// </summary>
    [SerializedPropertyProvider(typeof(UnityEngine.Rendering.Universal.StencilStateData))]
    public class PropertyProvider_UnityEngine_Rendering_Universal_StencilStateData : SerializedPropertyProvider<UnityEngine.Rendering.Universal.StencilStateData>
    {
    }

    /// <summary>
    /// Glyph combines an index with a GlyphMetrics and a GlyphRect, the two types registered next.
    /// </summary>
    [SerializedPropertyProvider(typeof(UnityEngine.TextCore.Glyph))]
    public class PropertyProvider_UnityEngine_TextCore_Glyph : SerializedPropertyProvider<UnityEngine.TextCore.Glyph>
    {
    }

    /// <summary>
    /// GlyphMetrics holds width, height, horizontal bearing X and Y, and horizontal advance.
    /// </summary>
    [SerializedPropertyProvider(typeof(UnityEngine.TextCore.GlyphMetrics))]
    public class PropertyProvider_UnityEngine_TextCore_GlyphMetrics : SerializedPropertyProvider<UnityEngine.TextCore.GlyphMetrics>
    {
    }

    /// <summary>
    /// GlyphRect is an integer rectangle, x, y, width and height, locating the glyph in its atlas
    /// texture.
    /// </summary>
    [SerializedPropertyProvider(typeof(UnityEngine.TextCore.GlyphRect))]
    public class PropertyProvider_UnityEngine_TextCore_GlyphRect : SerializedPropertyProvider<UnityEngine.TextCore.GlyphRect>
    {
    }

    /// <summary>
    /// Example of the naming rule: TextCore.LowLevel.GlyphPairAdjustmentRecord yields this name,
    /// distinct from the TMPro record above.
    /// </summary>
    [SerializedPropertyProvider(typeof(UnityEngine.TextCore.LowLevel.GlyphPairAdjustmentRecord))]
    public class PropertyProvider_UnityEngine_TextCore_LowLevel_GlyphPairAdjustmentRecord : SerializedPropertyProvider<UnityEngine.TextCore.LowLevel.GlyphPairAdjustmentRecord>
    {
    }

    /// <summary>
    /// The TextCore.Text types from Character to TextStyle parallel TMPro ones above, and the
    /// namespace in each class name keeps them apart.
    /// </summary>
    [SerializedPropertyProvider(typeof(UnityEngine.TextCore.Text.Character))]
    public class PropertyProvider_UnityEngine_TextCore_Text_Character : SerializedPropertyProvider<UnityEngine.TextCore.Text.Character>
    {
    }

    [SerializedPropertyProvider(typeof(UnityEngine.TextCore.Text.FontWeightPair))]
    public class PropertyProvider_UnityEngine_TextCore_Text_FontWeightPair : SerializedPropertyProvider<UnityEngine.TextCore.Text.FontWeightPair>
    {
    }

    [SerializedPropertyProvider(typeof(UnityEngine.TextCore.Text.SpriteCharacter))]
    public class PropertyProvider_UnityEngine_TextCore_Text_SpriteCharacter : SerializedPropertyProvider<UnityEngine.TextCore.Text.SpriteCharacter>
    {
    }

    [SerializedPropertyProvider(typeof(UnityEngine.TextCore.Text.SpriteGlyph))]
    public class PropertyProvider_UnityEngine_TextCore_Text_SpriteGlyph : SerializedPropertyProvider<UnityEngine.TextCore.Text.SpriteGlyph>
    {
    }

    [SerializedPropertyProvider(typeof(UnityEngine.TextCore.Text.TextStyle))]
    public class PropertyProvider_UnityEngine_TextCore_Text_TextStyle : SerializedPropertyProvider<UnityEngine.TextCore.Text.TextStyle>
    {
    }

    /// <summary>
    /// UnicodeLineBreakingRules holds the character sets that decide where lines may and may not
    /// break.
    /// </summary>
    [SerializedPropertyProvider(typeof(UnityEngine.TextCore.Text.UnicodeLineBreakingRules))]
    public class PropertyProvider_UnityEngine_TextCore_Text_UnicodeLineBreakingRules : SerializedPropertyProvider<UnityEngine.TextCore.Text.UnicodeLineBreakingRules>
    {
    }

    /// <summary>
    /// AnimationTriggers stores the trigger names a Selectable sends to its Animator for each
    /// state.
    /// </summary>
    [SerializedPropertyProvider(typeof(UnityEngine.UI.AnimationTriggers))]
    public class PropertyProvider_UnityEngine_UI_AnimationTriggers : SerializedPropertyProvider<UnityEngine.UI.AnimationTriggers>
    {
    }

    /// <summary>
    /// ButtonClickedEvent takes no arguments, so its listeners are plain parameterless calls.
    /// </summary>
    [SerializedPropertyProvider(typeof(UnityEngine.UI.Button.ButtonClickedEvent))]
    public class PropertyProvider_UnityEngine_UI_Button_ButtonClickedEvent : SerializedPropertyProvider<UnityEngine.UI.Button.ButtonClickedEvent>
    {
    }

    /// <summary>
    /// ColorBlock holds a Selectable's tint per state plus a color multiplier and fade duration.
    /// </summary>
    [SerializedPropertyProvider(typeof(UnityEngine.UI.ColorBlock))]
    public class PropertyProvider_UnityEngine_UI_ColorBlock : SerializedPropertyProvider<UnityEngine.UI.ColorBlock>
    {
    }

    /// <summary>
    /// Passes the selected index as an int, like the TMPro DropdownEvent above; only the namespace
    /// part of the two class names differs.
    /// </summary>
    [SerializedPropertyProvider(typeof(UnityEngine.UI.Dropdown.DropdownEvent))]
    public class PropertyProvider_UnityEngine_UI_Dropdown_DropdownEvent : SerializedPropertyProvider<UnityEngine.UI.Dropdown.DropdownEvent>
    {
    }

    [SerializedPropertyProvider(typeof(UnityEngine.UI.Dropdown.OptionDataList))]
    public class PropertyProvider_UnityEngine_UI_Dropdown_OptionDataList : SerializedPropertyProvider<UnityEngine.UI.Dropdown.OptionDataList>
    {
    }

    /// <summary>
    /// FontData holds the legacy Text component's font, size, style, alignment and related
    /// settings.
    /// </summary>
    [SerializedPropertyProvider(typeof(UnityEngine.UI.FontData))]
    public class PropertyProvider_UnityEngine_UI_FontData : SerializedPropertyProvider<UnityEngine.UI.FontData>
    {
    }

    /// <summary>
    /// EndEditEvent, OnChangeEvent and SubmitEvent of the legacy InputField each pass the text as a
    /// string.
    /// </summary>
    [SerializedPropertyProvider(typeof(UnityEngine.UI.InputField.EndEditEvent))]
    public class PropertyProvider_UnityEngine_UI_InputField_EndEditEvent : SerializedPropertyProvider<UnityEngine.UI.InputField.EndEditEvent>
    {
    }

    [SerializedPropertyProvider(typeof(UnityEngine.UI.InputField.OnChangeEvent))]
    public class PropertyProvider_UnityEngine_UI_InputField_OnChangeEvent : SerializedPropertyProvider<UnityEngine.UI.InputField.OnChangeEvent>
    {
    }

    [SerializedPropertyProvider(typeof(UnityEngine.UI.InputField.SubmitEvent))]
    public class PropertyProvider_UnityEngine_UI_InputField_SubmitEvent : SerializedPropertyProvider<UnityEngine.UI.InputField.SubmitEvent>
    {
    }

    /// <summary>
    /// CullStateChangedEvent passes a bool telling whether the graphic is now culled.
    /// </summary>
    [SerializedPropertyProvider(typeof(UnityEngine.UI.MaskableGraphic.CullStateChangedEvent))]
    public class PropertyProvider_UnityEngine_UI_MaskableGraphic_CullStateChangedEvent : SerializedPropertyProvider<UnityEngine.UI.MaskableGraphic.CullStateChangedEvent>
    {
    }
}
