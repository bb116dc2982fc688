// Stand-in for Crestron's runtime: the namespaces the module imports that hold no type it calls.
// Compiled into the module's own project, as a namespace without types is not seen across assemblies.
namespace Crestron.Logos.SplusLibrary { }
namespace Crestron.Logos.SplusObjects.DigitalInputInterlocks { }
namespace Crestron.Logos.SplusObjects.DigitalOutputInterlocks { }
namespace Crestron.Logos.SplusObjects.CrestronThread { }
namespace Crestron.Logos.SplusObjects.CrestronIO { }
namespace Crestron.Logos.SplusObjects.CrestronInternetProtocol { }
namespace Crestron.SimplSharpPro { }
namespace Crestron.SimplSharpPro.CrestronThread { }
namespace Crestron.SimplSharpPro.Diagnostics { }
namespace Crestron.SimplSharpPro.DeviceSupport { }
namespace Crestron.SimplSharp.CrestronSockets { }
