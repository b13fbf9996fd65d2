using Xunit;
public class SerializerTests {
	[Fact] public void Placeholder(){ Assert.True(true); }
}
