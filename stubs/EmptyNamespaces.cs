// Stand-in for vendor namespaces that the add-in imports with `using` but takes nothing from. Each holds one empty
// public type only so that the namespace exists for the import. LogManagement deliberately declares neither
// ILogger nor LogLevel: the add-in uses its own under those names.

namespace AddinUtils { public static class Placeholder { } }
namespace AZCAbilityDBWrapper { public static class Placeholder { } }
namespace AZCAbilityDBWrapper.Events { public static class Placeholder { } }
namespace AZCDSF_DBSpecific_IF { public static class Placeholder { } }
namespace AZClientTools { public static class Placeholder { } }
namespace AZCDataModelCtrlsLib { public static class Placeholder { } }
namespace ABCommonLibrary { public static class Placeholder { } }
namespace ABEDQApp { public static class Placeholder { } }
namespace ABEDBApp { public static class Placeholder { } }
namespace LogManagement { public static class Placeholder { } }
namespace SyleTix.External { public static class Placeholder { } }
namespace ADODB { public static class Placeholder { } }

// Imported as `using static DataAddin_PI.Enums;`, so it must be a type.
namespace DataAddin_PI { public static class Enums { } }
