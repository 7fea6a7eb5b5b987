using Xunit;

public class NicknameRuleTests
{
	// NickNameBTN takes a nickname only when Utility.IsRegexMatch(3, ...) says it is all Hangul syllables.
	[Theory]
	[InlineData("홍길동", true)]
	[InlineData("abcd", false)]
	[InlineData("홍길1", false)]
	[InlineData("ㄱㄴ", false)]
	[InlineData("홍!", false)]
	public void NicknameRuleTakesOnlyHangulSyllables(string name, bool taken)
	{
		Assert.Equal(taken, Utility.IsRegexMatch(3, name));
	}
}
