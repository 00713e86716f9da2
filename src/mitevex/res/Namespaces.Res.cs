// Namespaces that resource files import but that hold no type here.
namespace Sunny { }
namespace sw.mini { }
namespace sw.thread { }
namespace sw.camera.file { }
namespace scw.goods { }
namespace mitevex.util.mini { }
namespace mitevex.game.player { }
