// A plain stand-in for the DOTween plug-in: the two classes the wraps name.
namespace DG.Tweening
{
	public static class DOTweenNGUIExt {}

	public static class TweenSettingsExtensions {}
}
