using System;
namespace Stubs { static class SpaModule { static void Main() { } } }
