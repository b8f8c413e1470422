using System;
namespace Stubs { static class LoaderModule { static void Main() { } } }
