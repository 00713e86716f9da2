// Namespaces that scene files import but that hold no type here.
namespace mitevex.button { }
namespace mitevex.layout { }
namespace mitevex.program { }
namespace mitevex.view.widget { }
