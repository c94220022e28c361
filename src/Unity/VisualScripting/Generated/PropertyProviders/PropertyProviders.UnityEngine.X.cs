/*
 * Declares serialized property providers for UnityEngine UI and VFX types, one class per type,
 * each in its own block of the same namespace. None of the classes adds members, so all behavior
 * is inherited from SerializedPropertyProvider<T>. In every class, the attribute's typeof argument
 * and the generic argument name the same type, and a provider added here keeps that pairing.
 */
using UnityEngine;

namespace Unity.VisualScripting.Generated.PropertyProviders
{
	[SerializedPropertyProvider(typeof(UnityEngine.UI.Navigation))]
	public class PropertyProvider_UnityEngine_UI_Navigation : SerializedPropertyProvider<UnityEngine.UI.Navigation>
	{

	}
}

namespace Unity.VisualScripting.Generated.PropertyProviders
{
	/// <summary>
	/// Nested types use a dot in typeof, while the class name turns each dot of the full type name
	/// into an underscore. For example, UnityEngine.UI.ScrollRect.ScrollRectEvent becomes
	/// PropertyProvider_UnityEngine_UI_ScrollRect_ScrollRectEvent.
	/// </summary>
	[SerializedPropertyProvider(typeof(UnityEngine.UI.ScrollRect.ScrollRectEvent))]
	public class PropertyProvider_UnityEngine_UI_ScrollRect_ScrollRectEvent : SerializedPropertyProvider<UnityEngine.UI.ScrollRect.ScrollRectEvent>
	{

	}
}

namespace Unity.VisualScripting.Generated.PropertyProviders
{
	[SerializedPropertyProvider(typeof(UnityEngine.UI.Scrollbar.ScrollEvent))]
	public class PropertyProvider_UnityEngine_UI_Scrollbar_ScrollEvent : SerializedPropertyProvider<UnityEngine.UI.Scrollbar.ScrollEvent>
	{

	}
}

namespace Unity.VisualScripting.Generated.PropertyProviders
{
	[SerializedPropertyProvider(typeof(UnityEngine.UI.Slider.SliderEvent))]
	public class PropertyProvider_UnityEngine_UI_Slider_SliderEvent : SerializedPropertyProvider<UnityEngine.UI.Slider.SliderEvent>
	{

	}
}

namespace Unity.VisualScripting.Generated.PropertyProviders
{
	[SerializedPropertyProvider(typeof(UnityEngine.UI.SpriteState))]
	public class PropertyProvider_UnityEngine_UI_SpriteState : SerializedPropertyProvider<UnityEngine.UI.SpriteState>
	{

	}
}

namespace Unity.VisualScripting.Generated.PropertyProviders
{
	[SerializedPropertyProvider(typeof(UnityEngine.UI.Toggle.ToggleEvent))]
	public class PropertyProvider_UnityEngine_UI_Toggle_ToggleEvent : SerializedPropertyProvider<UnityEngine.UI.Toggle.ToggleEvent>
	{

	}
}

namespace Unity.VisualScripting.Generated.PropertyProviders
{
	[SerializedPropertyProvider(typeof(UnityEngine.VFX.Utility.ExposedProperty))]
	public class PropertyProvider_UnityEngine_VFX_Utility_ExposedProperty : SerializedPropertyProvider<UnityEngine.VFX.Utility.ExposedProperty>
	{

	}
}
