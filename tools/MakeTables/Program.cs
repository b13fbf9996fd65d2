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
			tItems.items.Add(new CONFIG_ITEM { id = 1001, name = "面包", type = "1", star = "1", price = "10", icon = "bread", gold = 1, drop = "面包房产出", priceh = 30, ordergold = 15, atknum = 10 });
			tItems.items.Add(new CONFIG_ITEM { id = 2001, name = "背包", type = "2", star = "2", price = "100", icon = "bag", gold = 5, drop = "炼金工坊产出", priceh = 300, ordergold = 150 });
			tItems.items.Add(new CONFIG_ITEM { id = 5001, name = "低级卷轴", type = "3", star = "3", price = "500", icon = "scroll_low", gold = 20, drop = "传送门产出", priceh = 1500, ordergold = 700, atknum = 20 });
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
			// The NPC exchange's talk lines: business row i speaks text 2000 + i.
			string[] tTalks = { "我想收购这件商品，开个价吧", "这个价太低了，我可不放心", "太贵了，便宜一点吧", "让我再想想……",
				"好的，下次再见啦", "我没耐心了，再见！", "我有好东西要卖，出个价吧", "这个价太低了，再加点吧", "让我再想想……",
				"出这么多？我可不好意思收", "好的，下次再见啦", "……", "不买就算了，再见！", "我在找一件东西，你有推荐的吗？",
				"这不是我想要的", "就是它！卖给我吧", "算了，我去别处看看", "我这里有一份订单", "太好了，这是你的报酬",
				"那我等你备齐货物", "真可惜", "请资助我去冒险吧", "谢谢你的资助！", "好吧，我再找找别人", "你没有这件商品啊",
				"那我待会再来" };
			CONFIG_BUSSINESS_ARRAY tBusiness = new CONFIG_BUSSINESS_ARRAY();
			for (int i = 0; i < tTalks.Length; i++)
			{
				tTexts.items.Add(new CONFIG_TEXTUNIT { id = (2001 + i).ToString(), info = tTalks[i] });
				tBusiness.items.Add(new CONFIG_BUSSINESS { id = (1 + i).ToString(), talk = (2001 + i).ToString() });
			}
			Write(tDir, "textunit", tTexts);
			Write(tDir, "bussiness", tBusiness);

			CONFIG_NPCSELLER_ARRAY tSellers = new CONFIG_NPCSELLER_ARRAY();
			tSellers.items.Add(new CONFIG_NPCSELLER { acter = "10005", atknum = "40", brows = "face_1,face_2" });
			tSellers.items.Add(new CONFIG_NPCSELLER { acter = "10006", atknum = "30", brows = "face_3" });
			Write(tDir, "npcseller", tSellers);

			CONFIG_ACTER_ARRAY tActers = new CONFIG_ACTER_ARRAY();
			tActers.items.Add(new CONFIG_ACTER { ID = 10005, name = "艾米", route = "npc_10005", position = "60,0" });
			tActers.items.Add(new CONFIG_ACTER { ID = 10006, name = "诺拉", route = "npc_10006", position = "-40,0" });
			Write(tDir, "acter", tActers);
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
