/*
 * Reads VGConfig's values from the common tables and its built-in keys. It also checks missing
 * keys, values given with a default, and Set.
 */
using JalbeRa;
using Xunit;

public class VGConfigTests
{
	[Fact]
	public void ReadsCommonTablesAndBuiltInKeys()
	{
		VGConfig config = VGConfig.Instance;

		Assert.Equal("3", config.Get("LogoutErrorCount"));  // Resources/Table/T_Field_Common.json (_str_ID)
		Assert.Equal("5", config.Get("SCOUT_MAX"));  // scout common table
		Assert.Equal("999999999", config.Get("Max_GOLD"));  // built-in
		Assert.Equal(3, config.GetInt("LogoutErrorCount", 0));  // table value beats the default
	}

	[Fact]
	public void MissingKeysAndSet()
	{
		VGConfig config = VGConfig.Instance;

		// A missing key reads as an empty string and is not added to the list.
		Assert.Equal(string.Empty, config.Get("VGConfigTests_Missing"));
		Assert.False(config.GetList().ContainsKey("VGConfigTests_Missing"));

		// Get with a default stores that default, so a later plain Get also returns "7".
		Assert.Equal("7", config.Get("VGConfigTests_Default", 7));
		Assert.Equal("7", config.Get("VGConfigTests_Default"));
		Assert.Equal(4, config.GetInt("VGConfigTests_Int", 4));

		config.Set("VGConfigTests_Default", 9);
		// Set replaces the stored 7, so GetInt now returns 9 rather than its 0 default.
		Assert.Equal(9, config.GetInt("VGConfigTests_Default", 0));
	}
}
