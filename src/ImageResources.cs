using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;

[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
[DebuggerNonUserCode]
internal sealed class ImageResources
{
	private static ResourceManager resourceManager;

	private static CultureInfo culture;

	internal ImageResources()
	{
	}

	internal static ResourceManager GetResourceManager()
	{
		if (object.ReferenceEquals(resourceManager, null))
		{
			ResourceManager manager = new ResourceManager(StringTable.ResolveString(-1879169678), typeof(ImageResources).Assembly);
			resourceManager = manager;
		}
		return resourceManager;
	}

	internal static CultureInfo GetCulture()
	{
		return culture;
	}

	internal static void SetCulture(CultureInfo culture)
	{
		ImageResources.culture = culture;
	}

	internal static Bitmap GetAboutBitmap()
	{
		object resource = GetResourceManager().GetObject(StringTable.ResolveString(-1879169770), culture);
		return (Bitmap)resource;
	}

	internal static Bitmap GetCommentBitmap()
	{
		object resource = GetResourceManager().GetObject(StringTable.ResolveString(-1879175748), culture);
		return (Bitmap)resource;
	}

	internal static Bitmap GetCompileBitmap()
	{
		object resource = GetResourceManager().GetObject(StringTable.ResolveString(-1879174651), culture);
		return (Bitmap)resource;
	}

	internal static Bitmap GetCopyBitmap()
	{
		object resource = GetResourceManager().GetObject(StringTable.ResolveString(-1879174771), culture);
		return (Bitmap)resource;
	}

	internal static Bitmap GetCutBitmap()
	{
		object resource = GetResourceManager().GetObject(StringTable.ResolveString(-1879174683), culture);
		return (Bitmap)resource;
	}

	internal static Bitmap GetFindBitmap()
	{
		object resource = GetResourceManager().GetObject(StringTable.ResolveString(-1879179022), culture);
		return (Bitmap)resource;
	}

	internal static Bitmap GetFormatColumnsBitmap()
	{
		object resource = GetResourceManager().GetObject(StringTable.ResolveString(-1879169758), culture);
		return (Bitmap)resource;
	}

	internal static Bitmap GetGoToLineDialogBitmap()
	{
		object resource = GetResourceManager().GetObject(StringTable.ResolveString(-1879171891), culture);
		return (Bitmap)resource;
	}

	internal static Icon GetIcon()
	{
		object resource = GetResourceManager().GetObject(StringTable.ResolveString(-1879169332), culture);
		return (Icon)resource;
	}

	internal static Bitmap GetIndentBitmap()
	{
		object resource = GetResourceManager().GetObject(StringTable.ResolveString(-1879174862), culture);
		return (Bitmap)resource;
	}

	internal static Bitmap GetNextLabelBitmap()
	{
		object resource = GetResourceManager().GetObject(StringTable.ResolveString(-1879169320), culture);
		return (Bitmap)resource;
	}

	internal static Bitmap GetPasteBitmap()
	{
		object resource = GetResourceManager().GetObject(StringTable.ResolveString(-1879174761), culture);
		return (Bitmap)resource;
	}

	internal static Bitmap GetPreviousLabelBitmap()
	{
		object resource = GetResourceManager().GetObject(StringTable.ResolveString(-1879169301), culture);
		return (Bitmap)resource;
	}

	internal static Bitmap GetRedoBitmap()
	{
		object resource = GetResourceManager().GetObject(StringTable.ResolveString(-1879174691), culture);
		return (Bitmap)resource;
	}

	internal static Bitmap GetSaveBitmap()
	{
		object resource = GetResourceManager().GetObject(StringTable.ResolveString(-1879175157), culture);
		return (Bitmap)resource;
	}

	internal static Bitmap GetSaveAllBitmap()
	{
		object resource = GetResourceManager().GetObject(StringTable.ResolveString(-1879169294), culture);
		return (Bitmap)resource;
	}

	internal static Bitmap GetSettingsBitmap()
	{
		object resource = GetResourceManager().GetObject(StringTable.ResolveString(-1879169408), culture);
		return (Bitmap)resource;
	}

	internal static Bitmap GetUncommentBitmap()
	{
		object resource = GetResourceManager().GetObject(StringTable.ResolveString(-1879174524), culture);
		return (Bitmap)resource;
	}

	internal static Bitmap GetUndoBitmap()
	{
		object resource = GetResourceManager().GetObject(StringTable.ResolveString(-1879175116), culture);
		return (Bitmap)resource;
	}

	internal static Bitmap GetUnindentBitmap()
	{
		object resource = GetResourceManager().GetObject(StringTable.ResolveString(-1879174447), culture);
		return (Bitmap)resource;
	}

	internal static Bitmap GetZoomBitmap()
	{
		object resource = GetResourceManager().GetObject(StringTable.ResolveString(-1879169378), culture);
		return (Bitmap)resource;
	}
}
