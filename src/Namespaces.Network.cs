// Namespaces that network files import but that hold no type here.
namespace SUIFW { }
namespace mitevex.util.config { }
namespace CCC.IO { }
namespace mitevex.game.data { }
namespace mitevex.assets { }
namespace com.game { }
namespace common.data { }
