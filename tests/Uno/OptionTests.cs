using Uno;
using Xunit;

namespace Tests.UnoUtilities
{
	public class OptionTests
	{
		[Fact]
		public void Some_holds_its_value_even_null_and_None_holds_none()
		{
			var some = Option.Some<string>(null);
			Assert.True(some.MatchSome(out var value));
			Assert.Null(value);
			Assert.False(some.MatchNone());
			Assert.NotEqual(Option.None<string>(), some);

			var none = Option.None<int>();
			Assert.True(none.MatchNone());
			Assert.Equal(5, none.SomeOrDefault(5));
			Assert.Equal(Option.Some(3), (Option<int>)3);
		}
	}
}
