// Namespaces that the UI files name in a using directive but that declare nothing of their own yet.
namespace sw.animation { }
namespace mitevex.game.logic { }
namespace mitevex.game.inst { }
namespace mitevex.game.scene { }
