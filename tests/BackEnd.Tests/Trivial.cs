using Xunit;
namespace BackEnd.Tests { public class Trivial { [Fact] public void Runs() { Assert.True(true); } } }
