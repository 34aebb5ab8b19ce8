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

	internal static Bitmap GetBitmap01()
	{
		object resource = GetResourceManager().GetObject(StringTable.ResolveString(-1879169770), culture);
		return (Bitmap)resource;
	}

	internal static Bitmap GetBitmap02()
	{
		object resource = GetResourceManager().GetObject(StringTable.ResolveString(-1879175748), culture);
		return (Bitmap)resource;
	}

	internal static Bitmap GetBitmap03()
	{
		object resource = GetResourceManager().GetObject(StringTable.ResolveString(-1879174651), culture);
		return (Bitmap)resource;
	}

	internal static Bitmap GetBitmap04()
	{
		object resource = GetResourceManager().GetObject(StringTable.ResolveString(-1879174771), culture);
		return (Bitmap)resource;
	}

	internal static Bitmap GetBitmap05()
	{
		object resource = GetResourceManager().GetObject(StringTable.ResolveString(-1879174683), culture);
		return (Bitmap)resource;
	}

	internal static Bitmap GetBitmap06()
	{
		object resource = GetResourceManager().GetObject(StringTable.ResolveString(-1879179022), culture);
		return (Bitmap)resource;
	}

	internal static Bitmap GetBitmap07()
	{
		object resource = GetResourceManager().GetObject(StringTable.ResolveString(-1879169758), culture);
		return (Bitmap)resource;
	}

	internal static Bitmap GetBitmap08()
	{
		object resource = GetResourceManager().GetObject(StringTable.ResolveString(-1879171891), culture);
		return (Bitmap)resource;
	}

	internal static Icon GetIcon01()
	{
		object resource = GetResourceManager().GetObject(StringTable.ResolveString(-1879169332), culture);
		return (Icon)resource;
	}

	internal static Bitmap GetBitmap09()
	{
		object resource = GetResourceManager().GetObject(StringTable.ResolveString(-1879174862), culture);
		return (Bitmap)resource;
	}

	internal static Bitmap GetBitmap10()
	{
		object resource = GetResourceManager().GetObject(StringTable.ResolveString(-1879169320), culture);
		return (Bitmap)resource;
	}

	internal static Bitmap GetBitmap11()
	{
		object resource = GetResourceManager().GetObject(StringTable.ResolveString(-1879174761), culture);
		return (Bitmap)resource;
	}

	internal static Bitmap GetBitmap12()
	{
		object resource = GetResourceManager().GetObject(StringTable.ResolveString(-1879169301), culture);
		return (Bitmap)resource;
	}

	internal static Bitmap GetBitmap13()
	{
		object resource = GetResourceManager().GetObject(StringTable.ResolveString(-1879174691), culture);
		return (Bitmap)resource;
	}

	internal static Bitmap GetBitmap14()
	{
		object resource = GetResourceManager().GetObject(StringTable.ResolveString(-1879175157), culture);
		return (Bitmap)resource;
	}

	internal static Bitmap GetBitmap15()
	{
		object resource = GetResourceManager().GetObject(StringTable.ResolveString(-1879169294), culture);
		return (Bitmap)resource;
	}

	internal static Bitmap GetBitmap16()
	{
		object resource = GetResourceManager().GetObject(StringTable.ResolveString(-1879169408), culture);
		return (Bitmap)resource;
	}

	internal static Bitmap GetBitmap17()
	{
		object resource = GetResourceManager().GetObject(StringTable.ResolveString(-1879174524), culture);
		return (Bitmap)resource;
	}

	internal static Bitmap GetBitmap18()
	{
		object resource = GetResourceManager().GetObject(StringTable.ResolveString(-1879175116), culture);
		return (Bitmap)resource;
	}

	internal static Bitmap GetBitmap19()
	{
		object resource = GetResourceManager().GetObject(StringTable.ResolveString(-1879174447), culture);
		return (Bitmap)resource;
	}

	internal static Bitmap GetBitmap20()
	{
		object resource = GetResourceManager().GetObject(StringTable.ResolveString(-1879169378), culture);
		return (Bitmap)resource;
	}
}
