// A stand-in for the Boo runtime, which no registry serves: src/back1.cs names its namespace and uses none of it.
namespace Boo.Lang { }
