// Stand-in for namespaces that the game's files import and use nothing from (YooAsset, MasterAudio,
// UnityEngine.Events, .Rendering, .SubsystemsImplementation, Unity.Collections): they exist empty.
namespace YooAsset { class Empty { } }
namespace DarkTonic.MasterAudio { class Empty { } }
namespace UnityEngine.Events { class Empty { } }
namespace UnityEngine.Rendering { class Empty { } }
namespace UnityEngine.SubsystemsImplementation { class Empty { } }
namespace Unity.Collections { class Empty { } }
