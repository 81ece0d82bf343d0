namespace Stubs { internal static class StubsAssembly { } }
