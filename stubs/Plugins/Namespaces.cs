// Stand-in for the namespaces that scripts only import (P31RestKit, p31.rest, Holoville.HOTween): each holds a placeholder.
namespace P31RestKit
{
	internal static class Placeholder
	{
	}
}

namespace p31.rest
{
	internal static class Placeholder
	{
	}
}

namespace Holoville.HOTween
{
	internal static class Placeholder
	{
	}
}
