// Stand-in for the namespaces UnityEngine.UI and UnityEngine.EventSystems, which the scripts only name in `using`.
namespace UnityEngine.UI {
	internal sealed class Namespace { }
}

namespace UnityEngine.EventSystems {
	internal sealed class Namespace { }
}
