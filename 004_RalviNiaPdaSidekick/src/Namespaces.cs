// Namespaces that files import and that hold nothing.
namespace RalviNia.Pda.Sidekick.DAL.Misc { }
namespace RalviNia.Pda.Sidekick.DAL.Component { }
namespace RalviNia.Pda.Sidekick.BL.Task { }
namespace RalviNia.Pda.Sidekick.BL.Tasking { }
namespace RalviNia.Pda.Sidekick.BL.Migrations { }
namespace RalviNia.Pda.Sidekick.BL.Enums { }
namespace RalviNia.Pda.Sidekick.BL.Common.Enums { }
namespace RalviNia.Pda.Sidekick.Common.CustomAttributes { }
namespace SidekickV4 { }
