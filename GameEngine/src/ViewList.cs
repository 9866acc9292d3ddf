/*
 * Wraps an array of ViewInfo records in a single field named video.
 */
using System.Reflection;

[Obfuscation(Exclude = true)]
public class ViewList
{
	public ViewInfo[] video;
}
