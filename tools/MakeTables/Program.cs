using System.IO;
using obdelin;

namespace MakeTables
{
	/// <summary>
	/// Writes the config tables the client's jobs read, a few plain rows each, into
	/// 003_comrgVeldeTor/Resources/externalProto/config_<name>.data with the project's own
	/// serializer. Run from the repository root: dotnet run --project tools/MakeTables
	/// </summary>
	class Program
	{
		static void Main(string[] args)
		{
			string tDir = args.Length > 0 ? args[0] : "003_comrgVeldeTor/Resources/externalProto";
			Directory.CreateDirectory(tDir);

			CONFIG_ITEM_ARRAY tItems = new CONFIG_ITEM_ARRAY();
			tItems.items.Add(new CONFIG_ITEM { id = 1001, name = "面包", type = "1", star = "1", price = "10", icon = "bread", gold = 1, drop = "面包房产出", priceh = 30, ordergold = 15 });
			tItems.items.Add(new CONFIG_ITEM { id = 2001, name = "背包", type = "2", star = "2", price = "100", icon = "bag", gold = 5, drop = "炼金工坊产出", priceh = 300, ordergold = 150 });
			tItems.items.Add(new CONFIG_ITEM { id = 5001, name = "低级卷轴", type = "3", star = "3", price = "500", icon = "scroll_low", gold = 20, drop = "传送门产出", priceh = 1500, ordergold = 700 });
			tItems.items.Add(new CONFIG_ITEM { id = 5002, name = "高级卷轴", type = "3", star = "5", price = "5000", icon = "scroll_high", gold = 100, drop = "传送门产出", priceh = 15000, ordergold = 7000 });
			tItems.items.Add(new CONFIG_ITEM { id = 6001, name = "木材", type = "4", star = "1", price = "20", icon = "wood", gold = 1, drop = "伐木场产出", priceh = 60, ordergold = 30 });
			Write(tDir, "item", tItems);

			CONFIG_CLOTHES_ARRAY tClothes = new CONFIG_CLOTHES_ARRAY();
			tClothes.items.Add(new CONFIG_CLOTHES { id = 40001, girlid = "1", lvl = 1, acter = "10005", clothname = "校服", cloth = "10005_1", smallhead = "10005_1" });
			tClothes.items.Add(new CONFIG_CLOTHES { id = 40002, girlid = "1", lvl = 3, acter = "10005", clothname = "魔女服", cloth = "10005_2", smallhead = "10005_2" });
			tClothes.items.Add(new CONFIG_CLOTHES { id = 40012, girlid = "2", lvl = 5, acter = "10006", clothname = "礼服", cloth = "10006_1", smallhead = "10006_1" });
			Write(tDir, "clothes", tClothes);

			CONFIG_RESOURCE_ARRAY tRes = new CONFIG_RESOURCE_ARRAY();
			tRes.items.Add(new CONFIG_RESOURCE { id = 1, name = "金币", desc = "买东西用的钱", icon = "silver", classify = "silver" });
			tRes.items.Add(new CONFIG_RESOURCE { id = 2, name = "水晶", desc = "珍贵的魔法水晶", icon = "gold", classify = "gold" });
			tRes.items.Add(new CONFIG_RESOURCE { id = 3, name = "经验", desc = "升级所需的经验", icon = "exp", classify = "exp" });
			Write(tDir, "resource", tRes);

			CONFIG_TEXTUNIT_ARRAY tTexts = new CONFIG_TEXTUNIT_ARRAY();
			tTexts.items.Add(new CONFIG_TEXTUNIT { id = "1097", info = "{0}：{1}" });
			tTexts.items.Add(new CONFIG_TEXTUNIT { id = "15896", info = "水晶不足" });
			tTexts.items.Add(new CONFIG_TEXTUNIT { id = "15897", info = "金币不足" });
			tTexts.items.Add(new CONFIG_TEXTUNIT { id = "1814", info = "看看别人在卖什么吧" });
			tTexts.items.Add(new CONFIG_TEXTUNIT { id = "1815", info = "买下这件商品" });
			Write(tDir, "textunit", tTexts);
		}

		static void Write(string _dir, string _name, object _table)
		{
			using (FileStream tStream = File.Create(Path.Combine(_dir, "config_" + _name + ".data")))
			{
				new com.rg.ProtobufSerializer().Serialize(tStream, _table);
			}
		}
	}
}
