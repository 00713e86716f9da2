// Namespaces that files name in a using directive but that declare nothing of their own.
namespace sw.Platform { }
namespace sw.net { }
namespace proto { }
