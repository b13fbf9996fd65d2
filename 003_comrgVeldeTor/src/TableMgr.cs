using System;
using UnityEngine;

namespace com.rg.VeldeTor
{
    /// <summary>
    /// Has no explicit constructor, so a new instance starts with every table field null. Each
    /// instance keeps its own cache, but most lookups read tables through the static inst, not
    /// through this.
    /// </summary>
    public class TableMgr
    {
        /// <summary>
        /// Backing store for the inst singleton. It stays null until inst is first read or
        /// assigned. Replacing it means later reads through inst start from that other instance's
        /// fields, so any tables already cached in the old instance are no longer seen there.
        /// </summary>
        private static TableMgr mInstance = null;
        /// <summary>
        /// Unity's persistent data directory with a trailing slash added, so a file name can be
        /// joined straight on. It is computed once per instance, when the field initializer runs at
        /// construction.
        /// </summary>
        private String filepath= Application.persistentDataPath  +"/";
        /// <summary>
        /// 得到Acter
        /// </summary>
        public obdelin.CONFIG_ACTER_ARRAY ActerConfigArray
        {
            // Every table getter below has the same four steps: return the cached field if set,
            // otherwise create a new RgAsset reference, attach the End listener, start the load,
            // and return whatever the field holds afterwards.
            get
            {
                // This null check is the only cache test. Until a load's listener has filled the
                // field, each access creates another reference and starts another load.
                if (m_acterConfigArray != null)
                {
                    return m_acterConfigArray;
                }
                // The path is relative to whatever root RgAsset resolves. The typeof(TextAsset)
                // argument must match the cast inside the listener below.
                RgAsset.Ref tempAssetRef = RgAsset.instance.GetRef("externalProto/config_acter.data", typeof(TextAsset));
                // The lambda captures tempAssetRef, so the callback reads its result from the same
                // reference that loaded it, even when several loads for this table overlap.
                tempAssetRef.RegisterListener(RgAsset.ListenerType.End, () =>
                {
                    // The cast expects GetAsset to yield a TextAsset, matching the type given to
                    // GetRef. Any other object type would raise InvalidCastException here.
                    TextAsset asset = (TextAsset)tempAssetRef.GetAsset();

                    // A new DataTable is created for every load, so no parser state carries over
                    // between tables or between repeated loads of one table.
                    DataTable<obdelin.CONFIG_ACTER_ARRAY> dataTable = new DataTable<obdelin.CONFIG_ACTER_ARRAY>();

                    // The assignment inside the callback is what fills the cache. This table is
                    // read by GetActorData, which matches rows on their uppercase ID field.
                    m_acterConfigArray = dataTable.Load(asset.bytes);


                });

                // Called only after the listener is attached, so the listener is already in place
                // however soon the load finishes.
                tempAssetRef.BeginLoad();
                // The field is non-null here only if the End listener already ran by the time
                // BeginLoad returned; otherwise this access returns null. If two reads start loads
                // before either finishes, whichever listener runs last leaves its table in the
                // field.
                return m_acterConfigArray;
            }
        }
        /// <summary>
        /// Cache for config_acter.data used by ActerConfigArray. TalkActorArray parses the same
        /// file into a separate field.
        /// </summary>
        private obdelin.CONFIG_ACTER_ARRAY m_acterConfigArray;
        /// <summary>
        /// 得到BuildConfigArray
        /// </summary>
        public obdelin.CONFIG_BUILD_ARRAY BuildConfigArray
        {
            // Same lazy-load steps, for config_build.data.
            get
            {
                if (m_buildConfigArray != null)
                {
                    return m_buildConfigArray;
                }
                RgAsset.Ref tempAssetRef = RgAsset.instance.GetRef("externalProto/config_build.data", typeof(TextAsset));
                tempAssetRef.RegisterListener(RgAsset.ListenerType.End, () =>
                {
                    TextAsset asset = (TextAsset)tempAssetRef.GetAsset();

                    DataTable<obdelin.CONFIG_BUILD_ARRAY> dataTable = new DataTable<obdelin.CONFIG_BUILD_ARRAY>();

                    // GetBuildData scans the table stored here and compares each row's lowercase
                    // id.
                    m_buildConfigArray = dataTable.Load(asset.bytes);


                });

                tempAssetRef.BeginLoad();
                return m_buildConfigArray;
            }
        }
        /// <summary>
        /// Once set, this field is never cleared, so later edits to config_build.data are not seen
        /// by this instance.
        /// </summary>
        private obdelin.CONFIG_BUILD_ARRAY m_buildConfigArray;

        /// <summary>
        /// 得到Function
        /// </summary>
        public obdelin.CONFIG_BUILD_FUNCTION_ARRAY BuildFunctionArray
        {
            // Serves config_function.data. The file name does not contain the word "build" even
            // though the type and property do, so search by the path string when tracing this
            // table to its data file.
            get
            {
                if (m_buildFunctionArray != null)
                {
                    return m_buildFunctionArray;
                }
                RgAsset.Ref tempAssetRef = RgAsset.instance.GetRef("externalProto/config_function.data", typeof(TextAsset));
                tempAssetRef.RegisterListener(RgAsset.ListenerType.End, () =>
                {
                    TextAsset asset = (TextAsset)tempAssetRef.GetAsset();

                    DataTable<obdelin.CONFIG_BUILD_FUNCTION_ARRAY> dataTable = new DataTable<obdelin.CONFIG_BUILD_FUNCTION_ARRAY>();

                    // The result is typed as CONFIG_BUILD_FUNCTION_ARRAY, so the generic argument
                    // on the line above and this field's type must change together.
                    m_buildFunctionArray = dataTable.Load(asset.bytes);


                });

                tempAssetRef.BeginLoad();
                return m_buildFunctionArray;
            }
        }
        private obdelin.CONFIG_BUILD_FUNCTION_ARRAY m_buildFunctionArray;
        /// <summary>
        /// 得到GirlInfo
        /// </summary>
        public obdelin.CONFIG_GIRLINFO_ARRAY GirlInfoArray
        {
            // Lazy getter for config_girlinfo.data.
            get
            {
                if (m_girlinfoArray != null)
                {
                    return m_girlinfoArray;
                }
                RgAsset.Ref tempAssetRef = RgAsset.instance.GetRef("externalProto/config_girlinfo.data", typeof(TextAsset));
                tempAssetRef.RegisterListener(RgAsset.ListenerType.End, () =>
                {
                    TextAsset asset = (TextAsset)tempAssetRef.GetAsset();

                    DataTable<obdelin.CONFIG_GIRLINFO_ARRAY> dataTable = new DataTable<obdelin.CONFIG_GIRLINFO_ARRAY>();

                    // The field name uses a lowercase "info" (m_girlinfoArray), unlike the
                    // property; the check, the assignment and the return must all name this same
                    // field.
                    m_girlinfoArray = dataTable.Load(asset.bytes);


                });

                tempAssetRef.BeginLoad();
                return m_girlinfoArray;
            }
        }
        private obdelin.CONFIG_GIRLINFO_ARRAY m_girlinfoArray;
        /// <summary>
        /// 得到TextUnit
        /// </summary>
        public obdelin.CONFIG_TEXTUNIT_ARRAY TextUnitArray
        {
            // Lazy getter for config_textunit.data.
            get
            {
                if (m_textUnitArray != null)
                {
                    return m_textUnitArray;
                }
                RgAsset.Ref tempAssetRef = RgAsset.instance.GetRef("externalProto/config_textunit.data", typeof(TextAsset));
                tempAssetRef.RegisterListener(RgAsset.ListenerType.End, () =>
                {
                   TextAsset asset = (TextAsset)tempAssetRef.GetAsset();

                    DataTable<obdelin.CONFIG_TEXTUNIT_ARRAY> dataTable = new DataTable<obdelin.CONFIG_TEXTUNIT_ARRAY>();

                    // Whatever Load returns is cached as it is, including an empty table. An empty
                    // table is not null, so it will not trigger another load.
                    m_textUnitArray = dataTable.Load(asset.bytes);


                });

                tempAssetRef.BeginLoad();
                return m_textUnitArray;
            }
        }
        private obdelin.CONFIG_TEXTUNIT_ARRAY m_textUnitArray;

        /// <summary>
        /// 得到TalkTeam
        /// </summary>
        public obdelin.CONFIG_TALKTEAM_ARRAY TalkTeamArray
        {
            // Lazy getter for config_talkteam.data, typed CONFIG_TALKTEAM_ARRAY.
            get
            {
                if (m_talkTeamArray != null)
                {
	                return m_talkTeamArray;
                }
                RgAsset.Ref tempAssetRef = RgAsset.instance.GetRef("externalProto/config_talkteam.data", typeof(TextAsset));
                tempAssetRef.RegisterListener(RgAsset.ListenerType.End, () =>
                {
                    TextAsset asset = (TextAsset)tempAssetRef.GetAsset();

                    DataTable<obdelin.CONFIG_TALKTEAM_ARRAY> dataTable = new DataTable<obdelin.CONFIG_TALKTEAM_ARRAY>();

                    // The first load whose listener runs fills the cache. Any later listener still
                    // pending overwrites it with a newly parsed copy.
                    m_talkTeamArray = dataTable.Load(asset.bytes);


                });

                tempAssetRef.BeginLoad();
                return m_talkTeamArray;
            }
        }
        private obdelin.CONFIG_TALKTEAM_ARRAY m_talkTeamArray;

        /// <summary>
        /// 得到Trees
        /// </summary>
        public obdelin.CONFIG_TREES_ARRAY TreesArray
        {
            // Lazy getter for config_trees.data. Its backing field starts with an uppercase
            // "Trees" (m_TreesArray).
            get
            {
                if (m_TreesArray != null)
                {
                    return m_TreesArray;
                }
                RgAsset.Ref tempAssetRef = RgAsset.instance.GetRef("externalProto/config_trees.data", typeof(TextAsset));
                tempAssetRef.RegisterListener(RgAsset.ListenerType.End, () =>
                {
                    TextAsset asset = (TextAsset)tempAssetRef.GetAsset();

                    DataTable<obdelin.CONFIG_TREES_ARRAY> dataTable = new DataTable<obdelin.CONFIG_TREES_ARRAY>();

                    // The assignment targets m_TreesArray, the same field the null check and the
                    // return read.
                    m_TreesArray = dataTable.Load(asset.bytes);


                });

                tempAssetRef.BeginLoad();
                return m_TreesArray;
            }
        }
        private obdelin.CONFIG_TREES_ARRAY m_TreesArray;


        /// <summary>
        /// 得到冒险
        /// </summary>
        public obdelin.CONFIG_ADVENTURE_ARRAY AdventureArray
        {
            // Lazy getter for config_adventure.data.
            get
            {
                if (m_AdventureArray != null)
                {
                    return m_AdventureArray;
                }
                RgAsset.Ref tempAssetRef = RgAsset.instance.GetRef("externalProto/config_adventure.data", typeof(TextAsset));
                tempAssetRef.RegisterListener(RgAsset.ListenerType.End, () =>
                {
                    TextAsset asset = (TextAsset)tempAssetRef.GetAsset();

                    DataTable<obdelin.CONFIG_ADVENTURE_ARRAY> dataTable = new DataTable<obdelin.CONFIG_ADVENTURE_ARRAY>();

                    // Parsed into CONFIG_ADVENTURE_ARRAY. A caller that needs this table on its
                    // first access must wait for the End listener before reading it again.
                    m_AdventureArray = dataTable.Load(asset.bytes);


                });

                tempAssetRef.BeginLoad();
                return m_AdventureArray;
            }
        }
        private obdelin.CONFIG_ADVENTURE_ARRAY m_AdventureArray;

        /// <summary>
        /// 得到MineLv
        /// </summary>
        public obdelin.CONFIG_MINELV_ARRAY MineLvArray
        {
            // Lazy getter for config_minelv.data, cached in m_MineLvArray.
            get
            {
                if (m_MineLvArray != null)
                {
                    return m_MineLvArray;
                }
                RgAsset.Ref tempAssetRef = RgAsset.instance.GetRef("externalProto/config_minelv.data", typeof(TextAsset));
                tempAssetRef.RegisterListener(RgAsset.ListenerType.End, () =>
                {
                    TextAsset asset = (TextAsset)tempAssetRef.GetAsset();

                    DataTable<obdelin.CONFIG_MINELV_ARRAY> dataTable = new DataTable<obdelin.CONFIG_MINELV_ARRAY>();

                    // Follows the same parse-and-cache steps as the other tables; only the path,
                    // the type and the field differ.
                    m_MineLvArray = dataTable.Load(asset.bytes);


                });

                tempAssetRef.BeginLoad();
                return m_MineLvArray;
            }
        }
        private obdelin.CONFIG_MINELV_ARRAY m_MineLvArray;
        /// <summary>
        /// 得到商店
        /// </summary>
        public obdelin.CONFIG_SHOP_ARRAY ShopArray
        {
            // Lazy getter for config_shop.data.
            get
            {
                if (m_ShopArray != null)
                {
                    return m_ShopArray;
                }
                RgAsset.Ref tempAssetRef = RgAsset.instance.GetRef("externalProto/config_shop.data", typeof(TextAsset));
                tempAssetRef.RegisterListener(RgAsset.ListenerType.End, () =>
                {
                   TextAsset asset = (TextAsset)tempAssetRef.GetAsset();

                    DataTable<obdelin.CONFIG_SHOP_ARRAY> dataTable = new DataTable<obdelin.CONFIG_SHOP_ARRAY>();

                    // Cached as CONFIG_SHOP_ARRAY for the life of this instance.
                    m_ShopArray = dataTable.Load(asset.bytes);


                });

                tempAssetRef.BeginLoad();
                return m_ShopArray;
            }
        }
        private obdelin.CONFIG_SHOP_ARRAY m_ShopArray;

        /// <summary>
        /// 得到NPC商店
        /// </summary>
        public obdelin.CONFIG_NPCSELLER_ARRAY NpcSellerArray
        {
            // Lazy getter for config_npcseller.data. GetNpcSellerData reads this table through
            // inst.
            get
            {
                if (m_NpcSellerArray != null)
                {
                    return m_NpcSellerArray;
                }
                RgAsset.Ref tempAssetRef = RgAsset.instance.GetRef("externalProto/config_npcseller.data", typeof(TextAsset));
                tempAssetRef.RegisterListener(RgAsset.ListenerType.End, () =>
                {
                    TextAsset asset = (TextAsset)tempAssetRef.GetAsset();

                    DataTable<obdelin.CONFIG_NPCSELLER_ARRAY> dataTable = new DataTable<obdelin.CONFIG_NPCSELLER_ARRAY>();

                    // Rows stored here carry their acter key as a string, which GetNpcSellerData
                    // converts with int.Parse on every comparison.
                    m_NpcSellerArray = dataTable.Load(asset.bytes);


                });

                tempAssetRef.BeginLoad();
                return m_NpcSellerArray;
            }
        }
        private obdelin.CONFIG_NPCSELLER_ARRAY m_NpcSellerArray;
        /// <summary>
        /// 得到做生意类型
        /// </summary>
        public obdelin.CONFIG_BUSSINESS_ARRAY BusinessArray
        {
            // The property is spelled BusinessArray, but the file (config_bussiness.data), the
            // type and the field keep the double-s spelling.
            get
            {
                if (m_bussinessArray != null)
                {
                    return m_bussinessArray;
                }
                RgAsset.Ref tempAssetRef = RgAsset.instance.GetRef("externalProto/config_bussiness.data", typeof(TextAsset));
                tempAssetRef.RegisterListener(RgAsset.ListenerType.End, () =>
                {
                    TextAsset asset = (TextAsset)tempAssetRef.GetAsset();

                    DataTable<obdelin.CONFIG_BUSSINESS_ARRAY> dataTable = new DataTable<obdelin.CONFIG_BUSSINESS_ARRAY>();

                    // The assignment goes to m_bussinessArray, the double-s field that the null
                    // check reads.
                    m_bussinessArray = dataTable.Load(asset.bytes);


                });

                tempAssetRef.BeginLoad();
                return m_bussinessArray;
            }
        }
        private obdelin.CONFIG_BUSSINESS_ARRAY m_bussinessArray;


        /// <summary>
        /// 得到TalkUnit
        /// </summary>
        public obdelin.CONFIG_TALKUNIT_ARRAY TalkUnitArray
        {
            // Lazy getter for config_talkunit.data.
            get
            {
                if (m_talkUnitArray != null)
                {
                    return m_talkUnitArray;
                }
                RgAsset.Ref tempAssetRef = RgAsset.instance.GetRef("externalProto/config_talkunit.data", typeof(TextAsset));
                tempAssetRef.RegisterListener(RgAsset.ListenerType.End, () =>
                {
                    TextAsset asset = (TextAsset)tempAssetRef.GetAsset();

                    DataTable<obdelin.CONFIG_TALKUNIT_ARRAY> dataTable = new DataTable<obdelin.CONFIG_TALKUNIT_ARRAY>();

                    // Cached in m_talkUnitArray. A null result from the getter means the load has
                    // not finished yet.
                    m_talkUnitArray = dataTable.Load(asset.bytes);


                });

                tempAssetRef.BeginLoad();
                return m_talkUnitArray;
            }
        }

        private obdelin.CONFIG_TALKUNIT_ARRAY m_talkUnitArray;

        /// <summary>
        /// 得到TalkChoose
        /// </summary>
        public obdelin.CONFIG_CHOOSE_ARRAY TalkChooseArray
        {
            // The property is named TalkChooseArray, but it loads config_choose.data into
            // CONFIG_CHOOSE_ARRAY. The file name has no "talk" prefix.
            get
            {
                if (m_talkChooseArray != null)
                {
                    return m_talkChooseArray;
                }
                RgAsset.Ref tempAssetRef = RgAsset.instance.GetRef("externalProto/config_choose.data", typeof(TextAsset));
                tempAssetRef.RegisterListener(RgAsset.ListenerType.End, () =>
                {
                    TextAsset asset = (TextAsset)tempAssetRef.GetAsset();

                    DataTable<obdelin.CONFIG_CHOOSE_ARRAY> dataTable = new DataTable<obdelin.CONFIG_CHOOSE_ARRAY>();

                    // The parsed table is kept in m_talkChooseArray for later reads.
                    m_talkChooseArray = dataTable.Load(asset.bytes);


                });

                tempAssetRef.BeginLoad();
                return m_talkChooseArray;
            }
        }
        private obdelin.CONFIG_CHOOSE_ARRAY m_talkChooseArray;

        /// <summary>
        /// 得到TalkFunction
        /// </summary>
        public obdelin.CONFIG_TALKFUNCTION_ARRAY TalkFunctionArray
        {
            // Lazy getter for config_talkfunction.data. Its field name has no "Array" suffix
            // (m_talkFunction).
            get
            {
                if (m_talkFunction != null)
                {
                    return m_talkFunction;
                }
                RgAsset.Ref tempAssetRef = RgAsset.instance.GetRef("externalProto/config_talkfunction.data", typeof(TextAsset));
                tempAssetRef.RegisterListener(RgAsset.ListenerType.End, () =>
                {
                    TextAsset asset = (TextAsset)tempAssetRef.GetAsset();

                    DataTable<obdelin.CONFIG_TALKFUNCTION_ARRAY> dataTable = new DataTable<obdelin.CONFIG_TALKFUNCTION_ARRAY>();

                    // The assignment targets m_talkFunction, the field tested at the top of this
                    // getter.
                    m_talkFunction = dataTable.Load(asset.bytes);


                });

                tempAssetRef.BeginLoad();
                return m_talkFunction;
            }
        }
        private obdelin.CONFIG_TALKFUNCTION_ARRAY m_talkFunction;

        /// <summary>
        /// 得到Item
        /// </summary>
        public obdelin.CONFIG_ITEM_ARRAY ItemArray
        {
            // Lazy getter for config_item.data. Both GetItemData and GetItemDataByName scan this
            // table.
            get
            {
                if (m_itemArray != null)
                {
                    return m_itemArray;
                }
                RgAsset.Ref tempAssetRef = RgAsset.instance.GetRef("externalProto/config_item.data", typeof(TextAsset));
                tempAssetRef.RegisterListener(RgAsset.ListenerType.End, () =>
                {
                    TextAsset asset = (TextAsset)tempAssetRef.GetAsset();

                    DataTable<obdelin.CONFIG_ITEM_ARRAY> dataTable = new DataTable<obdelin.CONFIG_ITEM_ARRAY>();

                    // Item rows are matched by their numeric id in one lookup and by their icon
                    // string in the other.
                    m_itemArray = dataTable.Load(asset.bytes);


                });

                tempAssetRef.BeginLoad();
                return m_itemArray;
            }
        }
        private obdelin.CONFIG_ITEM_ARRAY m_itemArray;

        /// <summary>
        /// 得到Mail
        /// </summary>
        public obdelin.CONFIG_MAIL_ARRAY MailArray
        {
            // Lazy getter for config_mail.data. GetMailData reads it through inst.
            get
            {
                if (m_mailArray != null)
                {
                    return m_mailArray;
                }
                RgAsset.Ref tempAssetRef = RgAsset.instance.GetRef("externalProto/config_mail.data", typeof(TextAsset));
                tempAssetRef.RegisterListener(RgAsset.ListenerType.End, () =>
                {
                    TextAsset asset = (TextAsset)tempAssetRef.GetAsset();

                    DataTable<obdelin.CONFIG_MAIL_ARRAY> dataTable = new DataTable<obdelin.CONFIG_MAIL_ARRAY>();

                    // Mail rows stored here are searched by their lowercase id.
                    m_mailArray = dataTable.Load(asset.bytes);


                });

                tempAssetRef.BeginLoad();
                return m_mailArray;
            }
        }
        private obdelin.CONFIG_MAIL_ARRAY m_mailArray;

        /// <summary>
        /// 得到BuildBlock
        /// </summary>
        public obdelin.CONFIG_BUILDBLOCK_ARRAY BuildBlockArray
        {
            // Lazy getter for config_buildblock.data.
            get
            {
                if (m_buildBlockArray != null)
                {
                    return m_buildBlockArray;
                }
                RgAsset.Ref tempAssetRef = RgAsset.instance.GetRef("externalProto/config_buildblock.data", typeof(TextAsset));
                tempAssetRef.RegisterListener(RgAsset.ListenerType.End, () =>
                {
                    TextAsset asset = (TextAsset)tempAssetRef.GetAsset();

                    DataTable<obdelin.CONFIG_BUILDBLOCK_ARRAY> dataTable = new DataTable<obdelin.CONFIG_BUILDBLOCK_ARRAY>();

                    // Parsed into CONFIG_BUILDBLOCK_ARRAY and kept until the instance is replaced.
                    m_buildBlockArray = dataTable.Load(asset.bytes);


                });

                tempAssetRef.BeginLoad();
                return m_buildBlockArray;
            }
        }
        private obdelin.CONFIG_BUILDBLOCK_ARRAY m_buildBlockArray;

        /// <summary>
        /// 得到Npc
        /// </summary>
        public obdelin.CONFIG_NPC_ARRAY NpcArray
        {
            // Lazy getter for config_npc.data. It is a different table from config_npcseller.data
            // and config_npctalk.data.
            get
            {
                if (m_npcArray != null)
                {
                    return m_npcArray;
                }
                RgAsset.Ref tempAssetRef = RgAsset.instance.GetRef("externalProto/config_npc.data", typeof(TextAsset));
                tempAssetRef.RegisterListener(RgAsset.ListenerType.End, () =>
                {
                    TextAsset asset = (TextAsset)tempAssetRef.GetAsset();

                    DataTable<obdelin.CONFIG_NPC_ARRAY> dataTable = new DataTable<obdelin.CONFIG_NPC_ARRAY>();

                    // Cached in m_npcArray under the usual null-check rule.
                    m_npcArray = dataTable.Load(asset.bytes);


                });

                tempAssetRef.BeginLoad();
                return m_npcArray;
            }
        }
        private obdelin.CONFIG_NPC_ARRAY m_npcArray;

        /// <summary>
        /// 得到Brow
        /// </summary>
        public obdelin.CONFIG_BROW_ARRAY BrowArray
        {
            // Lazy getter for config_brow.data, which GetBrowData reads through inst.
            get
            {
                if (m_browArray != null)
                {
                    return m_browArray;
                }
                RgAsset.Ref tempAssetRef = RgAsset.instance.GetRef("externalProto/config_brow.data", typeof(TextAsset));
                tempAssetRef.RegisterListener(RgAsset.ListenerType.End, () =>
                {
                    TextAsset asset = (TextAsset)tempAssetRef.GetAsset();

                    DataTable<obdelin.CONFIG_BROW_ARRAY> dataTable = new DataTable<obdelin.CONFIG_BROW_ARRAY>();

                    // Brow rows are later matched on their lowercase integer id.
                    m_browArray = dataTable.Load(asset.bytes);


                });

                tempAssetRef.BeginLoad();
                return m_browArray;
            }
        }
        private obdelin.CONFIG_BROW_ARRAY m_browArray;

        /// <summary>
        /// 得到配置事件
        /// </summary>
        public obdelin.CONFIG_EVENT_ARRAY EventArray
        {
            // Lazy getter for config_event.data, which GetEventData reads through inst.
            get
            {
                if (m_EventArray != null)
                {
                    return m_EventArray;
                }
                RgAsset.Ref tempAssetRef = RgAsset.instance.GetRef("externalProto/config_event.data", typeof(TextAsset));
                tempAssetRef.RegisterListener(RgAsset.ListenerType.End, () =>
                {
                    TextAsset asset = (TextAsset)tempAssetRef.GetAsset();

                    DataTable<obdelin.CONFIG_EVENT_ARRAY> dataTable = new DataTable<obdelin.CONFIG_EVENT_ARRAY>();

                    // Event rows hold their id as a string, which GetEventData parses for each row
                    // it compares.
                    m_EventArray = dataTable.Load(asset.bytes);


                });

                tempAssetRef.BeginLoad();
                return m_EventArray;
            }
        }
        private obdelin.CONFIG_EVENT_ARRAY m_EventArray;

        /// <summary>
        /// 得到NPC对话
        /// </summary>
        public obdelin.CONFIG_NPCTALK_ARRAY NpcTalkArray
        {
            // Lazy getter for config_npctalk.data, which GetNpcTalkData reads through inst.
            get
            {
                if (m_NpcTalkArray != null)
                {
                    return m_NpcTalkArray;
                }
                RgAsset.Ref tempAssetRef = RgAsset.instance.GetRef("externalProto/config_npctalk.data", typeof(TextAsset));
                tempAssetRef.RegisterListener(RgAsset.ListenerType.End, () =>
                {
                    TextAsset asset = (TextAsset)tempAssetRef.GetAsset();

                    DataTable<obdelin.CONFIG_NPCTALK_ARRAY> dataTable = new DataTable<obdelin.CONFIG_NPCTALK_ARRAY>();

                    // Rows here are matched by parsing their string id against the actor number
                    // the caller passes in.
                    m_NpcTalkArray = dataTable.Load(asset.bytes);


                });

                tempAssetRef.BeginLoad();
                return m_NpcTalkArray;
            }
        }
        private obdelin.CONFIG_NPCTALK_ARRAY m_NpcTalkArray;

        /// <summary>
        /// 得到OneDraw
        /// </summary>
        public obdelin.CONFIG_ONEDRAW_ARRAY OneDrawArray
        {
            // Lazy getter for config_onedraw.data.
            get
            {
                if (m_OneDrawArray != null)
                {
                    return m_OneDrawArray;
                }
                RgAsset.Ref tempAssetRef = RgAsset.instance.GetRef("externalProto/config_onedraw.data", typeof(TextAsset));
                tempAssetRef.RegisterListener(RgAsset.ListenerType.End, () =>
                {
                    TextAsset asset = (TextAsset)tempAssetRef.GetAsset();

                    DataTable<obdelin.CONFIG_ONEDRAW_ARRAY> dataTable = new DataTable<obdelin.CONFIG_ONEDRAW_ARRAY>();

                    // The parsed table stays in m_OneDrawArray once the End listener has run.
                    m_OneDrawArray = dataTable.Load(asset.bytes);


                });

                tempAssetRef.BeginLoad();
                return m_OneDrawArray;

            }
        }
        private obdelin.CONFIG_ONEDRAW_ARRAY m_OneDrawArray;

        /// <summary>
        /// 得到Egg
        /// </summary>
        public obdelin.CONFIG_EGG_ARRAY EggArray
        {
            // Lazy getter for config_egg.data. Its cost figures are in a separate table,
            // config_eggcost.data.
            get
            {
                if (m_EggArray != null)
                {
                    return m_EggArray;
                }
                RgAsset.Ref tempAssetRef = RgAsset.instance.GetRef("externalProto/config_egg.data", typeof(TextAsset));
                tempAssetRef.RegisterListener(RgAsset.ListenerType.End, () =>
                {
                    TextAsset asset = (TextAsset)tempAssetRef.GetAsset();

                    DataTable<obdelin.CONFIG_EGG_ARRAY> dataTable = new DataTable<obdelin.CONFIG_EGG_ARRAY>();

                    // Cached as CONFIG_EGG_ARRAY in m_EggArray.
                    m_EggArray = dataTable.Load(asset.bytes);


                });

                tempAssetRef.BeginLoad();
                return m_EggArray;

            }
        }
        private obdelin.CONFIG_EGG_ARRAY m_EggArray;
        /// <summary>
        /// 得到EggCost
        /// </summary>
        public obdelin.CONFIG_EGGCOST_ARRAY EggCostArray
        {
            // Lazy getter for config_eggcost.data.
            get
            {
                if (m_EggCostArray != null)
                {
                    return m_EggCostArray;
                }
                RgAsset.Ref tempAssetRef = RgAsset.instance.GetRef("externalProto/config_eggcost.data", typeof(TextAsset));
                tempAssetRef.RegisterListener(RgAsset.ListenerType.End, () =>
                {
                    TextAsset asset = (TextAsset)tempAssetRef.GetAsset();

                    DataTable<obdelin.CONFIG_EGGCOST_ARRAY> dataTable = new DataTable<obdelin.CONFIG_EGGCOST_ARRAY>();

                    // Filled independently of m_EggArray; loading one of the two tables does not
                    // load the other.
                    m_EggCostArray = dataTable.Load(asset.bytes);


                });

                tempAssetRef.BeginLoad();
                return m_EggCostArray;
            }

        }
        private obdelin.CONFIG_EGGCOST_ARRAY m_EggCostArray;
        /// <summary>
        /// 得到Activity
        /// </summary>
        public obdelin.CONFIG_ACTIVITY_ARRAY ActivityArray
        {
            // Lazy getter for config_activity.data, which GetActivityData reads through inst.
            get
            {
                if (m_ActivityArray != null)
                {
                    return m_ActivityArray;
                }
                RgAsset.Ref tempAssetRef = RgAsset.instance.GetRef("externalProto/config_activity.data", typeof(TextAsset));
                tempAssetRef.RegisterListener(RgAsset.ListenerType.End, () =>
                {
                    TextAsset asset = (TextAsset)tempAssetRef.GetAsset();

                    DataTable<obdelin.CONFIG_ACTIVITY_ARRAY> dataTable = new DataTable<obdelin.CONFIG_ACTIVITY_ARRAY>();

                    // Activity rows are matched on their lowercase id.
                    m_ActivityArray = dataTable.Load(asset.bytes);


                });

                tempAssetRef.BeginLoad();
                return m_ActivityArray;
            }
        }
        private obdelin.CONFIG_ACTIVITY_ARRAY m_ActivityArray;

        /// <summary>
        /// 得到Acter
        /// </summary>
        public obdelin.CONFIG_ACTER_ARRAY TalkActorArray
        {
            // Loads the same config_acter.data asset and the same CONFIG_ACTER_ARRAY type as
            // ActerConfigArray, but caches the result in its own field. Reading both properties
            // therefore parses the file twice and holds two separate objects.
            get
            {
                if (m_talkActorArray != null)
                {
                    return m_talkActorArray;
                }
                RgAsset.Ref tempAssetRef = RgAsset.instance.GetRef("externalProto/config_acter.data", typeof(TextAsset));
                tempAssetRef.RegisterListener(RgAsset.ListenerType.End, () =>
                {
                    TextAsset asset = (TextAsset)tempAssetRef.GetAsset();

                    DataTable<obdelin.CONFIG_ACTER_ARRAY> dataTable = new DataTable<obdelin.CONFIG_ACTER_ARRAY>();

                    // Filling m_talkActorArray leaves m_acterConfigArray untouched, so
                    // GetActorData still depends on ActerConfigArray being loaded.
                    m_talkActorArray = dataTable.Load(asset.bytes);


                });

                tempAssetRef.BeginLoad();
                return m_talkActorArray;
            }
        }
        private obdelin.CONFIG_ACTER_ARRAY m_talkActorArray;


        /// <summary>
        /// 得到魔法少女表
        /// </summary>
        public obdelin.CONFIG_MAGICGIRL_ARRAY MagicGirlArray
        {
            // Lazy getter for config_magicgirl.data.
            get
            {
                if (m_magicGirlArray != null)
                {
                    return m_magicGirlArray;
                }
                RgAsset.Ref tempAssetRef = RgAsset.instance.GetRef("externalProto/config_magicgirl.data", typeof(TextAsset));
                tempAssetRef.RegisterListener(RgAsset.ListenerType.End, () =>
                {
                    TextAsset asset = (TextAsset)tempAssetRef.GetAsset();

                    DataTable<obdelin.CONFIG_MAGICGIRL_ARRAY> dataTable = new DataTable<obdelin.CONFIG_MAGICGIRL_ARRAY>();

                    // GetMagicGirlDataByID scans this table through this instance's property
                    // rather than through inst, so its result depends on which instance it is
                    // called on.
                    m_magicGirlArray = dataTable.Load(asset.bytes);


                });

                tempAssetRef.BeginLoad();
                return m_magicGirlArray;

            }
        }
        private obdelin.CONFIG_MAGICGIRL_ARRAY m_magicGirlArray;
        /// <summary>
        /// 得到时装
        /// </summary>
        public obdelin.CONFIG_CLOTHES_ARRAY ClothesArray
        {
            // Lazy getter for config_clothes.data, which GetClothesData reads through inst.
            get
            {
                if (m_clothesArray != null)
                {
                    return m_clothesArray;
                }
                RgAsset.Ref tempAssetRef = RgAsset.instance.GetRef("externalProto/config_clothes.data", typeof(TextAsset));
                tempAssetRef.RegisterListener(RgAsset.ListenerType.End, () =>
                {
                    TextAsset asset = (TextAsset)tempAssetRef.GetAsset();

                    DataTable<obdelin.CONFIG_CLOTHES_ARRAY> dataTable = new DataTable<obdelin.CONFIG_CLOTHES_ARRAY>();

                    // Clothes rows are matched on their lowercase id.
                    m_clothesArray = dataTable.Load(asset.bytes);


                });

                tempAssetRef.BeginLoad();
                return m_clothesArray;

            }
        }
        private obdelin.CONFIG_CLOTHES_ARRAY m_clothesArray;
        /// <summary>
        /// 得到Monster
        /// </summary>
        public obdelin.CONFIG_MONSTER_ARRAY MonsterArray
        {

            // Lazy getter for config_monster.data.
            get
            {
                if (m_monsterArray != null)
                {
                    return m_monsterArray;
                }
                RgAsset.Ref tempAssetRef = RgAsset.instance.GetRef("externalProto/config_monster.data", typeof(TextAsset));
                tempAssetRef.RegisterListener(RgAsset.ListenerType.End, () =>
                {
                    TextAsset asset = (TextAsset)tempAssetRef.GetAsset();

                    DataTable<obdelin.CONFIG_MONSTER_ARRAY> dataTable = new DataTable<obdelin.CONFIG_MONSTER_ARRAY>();

                    // Cached in m_monsterArray as CONFIG_MONSTER_ARRAY.
                    m_monsterArray = dataTable.Load(asset.bytes);


                });

                tempAssetRef.BeginLoad();
                return m_monsterArray;

            }
        }
        private obdelin.CONFIG_MONSTER_ARRAY m_monsterArray;
        /// <summary>
        /// 悬赏表信息
        /// </summary>
        public obdelin.CONFIG_ENTRUST_ARRAY EntrustArray
        {

            // Lazy getter for config_entrust.data.
            get
            {
                if (m_entrustArray != null)
                {
                    return m_entrustArray;
                }
                RgAsset.Ref tempAssetRef = RgAsset.instance.GetRef("externalProto/config_entrust.data", typeof(TextAsset));
                tempAssetRef.RegisterListener(RgAsset.ListenerType.End, () =>
                {
                    TextAsset asset = (TextAsset)tempAssetRef.GetAsset();

                    DataTable<obdelin.CONFIG_ENTRUST_ARRAY> dataTable = new DataTable<obdelin.CONFIG_ENTRUST_ARRAY>();

                    // The parsed table stays in m_entrustArray until this instance is dropped.
                    m_entrustArray = dataTable.Load(asset.bytes);


                });

                tempAssetRef.BeginLoad();
                return m_entrustArray;

            }
        }
        private obdelin.CONFIG_ENTRUST_ARRAY m_entrustArray;
        /// <summary>
        /// 玩家等级表信息
        /// </summary>
        public obdelin.CONFIG_PLAYERLV_ARRAY PlayerLvArray
        {

            // Lazy getter for config_playerlv.data. It is separate from config_lv.data, which
            // LvArray loads.
            get
            {
                if (m_playerlvArray != null)
                {
                    return m_playerlvArray;
                }
                RgAsset.Ref tempAssetRef = RgAsset.instance.GetRef("externalProto/config_playerlv.data", typeof(TextAsset));
                tempAssetRef.RegisterListener(RgAsset.ListenerType.End, () =>
                {
                    TextAsset asset = (TextAsset)tempAssetRef.GetAsset();

                    DataTable<obdelin.CONFIG_PLAYERLV_ARRAY> dataTable = new DataTable<obdelin.CONFIG_PLAYERLV_ARRAY>();

                    // Cached in m_playerlvArray; loading LvArray does not fill it.
                    m_playerlvArray = dataTable.Load(asset.bytes);


                });

                tempAssetRef.BeginLoad();
                return m_playerlvArray;

            }
        }
        private obdelin.CONFIG_PLAYERLV_ARRAY m_playerlvArray;
        /// <summary>
        /// 得到抽卡表
        /// </summary>
        public obdelin.CONFIG_CARDGET_ARRAY CardGetArray
        {
            // Lazy getter for config_cardget.data.
            get
            {
                if (m_cardGetArray != null)
                {
                    return m_cardGetArray;
                }
                RgAsset.Ref tempAssetRef = RgAsset.instance.GetRef("externalProto/config_cardget.data", typeof(TextAsset));
                tempAssetRef.RegisterListener(RgAsset.ListenerType.End, () =>
                {
                    TextAsset asset = (TextAsset)tempAssetRef.GetAsset();

                    DataTable<obdelin.CONFIG_CARDGET_ARRAY> dataTable = new DataTable<obdelin.CONFIG_CARDGET_ARRAY>();

                    // Parsed into CONFIG_CARDGET_ARRAY and kept for later reads.
                    m_cardGetArray = dataTable.Load(asset.bytes);


                });

                tempAssetRef.BeginLoad();
                return m_cardGetArray;


            }
        }
        private obdelin.CONFIG_CARDGET_ARRAY m_cardGetArray;

        /// <summary>
        /// 得到建筑升级表
        /// </summary>
        public obdelin.CONFIG_BUILDLV_ARRAY BuildlvArray
        {
            // Lazy getter for config_buildlv.data. It is a different file from config_build.data,
            // which BuildConfigArray loads.
            get
            {
                if (m_buildlvArray != null)
                {
                    return m_buildlvArray;
                }
                RgAsset.Ref tempAssetRef = RgAsset.instance.GetRef("externalProto/config_buildlv.data", typeof(TextAsset));
                tempAssetRef.RegisterListener(RgAsset.ListenerType.End, () =>
                {
                    TextAsset asset = (TextAsset)tempAssetRef.GetAsset();

                    DataTable<obdelin.CONFIG_BUILDLV_ARRAY> dataTable = new DataTable<obdelin.CONFIG_BUILDLV_ARRAY>();

                    // Cached in m_buildlvArray, independent of m_buildConfigArray.
                    m_buildlvArray = dataTable.Load(asset.bytes);


                });

                tempAssetRef.BeginLoad();
                return m_buildlvArray;
            }
        }
        private obdelin.CONFIG_BUILDLV_ARRAY m_buildlvArray;


        /// <summary>
        /// 得到资源表
        /// </summary>
        public obdelin.CONFIG_RESOURCE_ARRAY ResourceArray
        {
            // Lazy getter for config_resource.data. GetResDataById and GetResDataByName both scan
            // it through inst.
            get
            {
                if (m_resourceArray != null)
                {
                    return m_resourceArray;
                }
                RgAsset.Ref tempAssetRef = RgAsset.instance.GetRef("externalProto/config_resource.data", typeof(TextAsset));
                tempAssetRef.RegisterListener(RgAsset.ListenerType.End, () =>
                {
                    TextAsset asset = (TextAsset)tempAssetRef.GetAsset();

                    DataTable<obdelin.CONFIG_RESOURCE_ARRAY> dataTable = new DataTable<obdelin.CONFIG_RESOURCE_ARRAY>();

                    // Resource rows are matched by numeric id in one lookup and by their classify
                    // string in the other.
                    m_resourceArray = dataTable.Load(asset.bytes);


                });

                tempAssetRef.BeginLoad();
                return m_resourceArray;

            }
        }
        private obdelin.CONFIG_RESOURCE_ARRAY m_resourceArray;
        /// <summary>
        /// 得到 config_make
        /// </summary>
        public obdelin.CONFIG_MAKE_ARRAY MakeArray
        {
            // Lazy getter for config_make.data, which GetMakeData reads through inst.
            get
            {
                if (m_makeArray != null)
                {
                    return m_makeArray;
                }
                RgAsset.Ref tempAssetRef = RgAsset.instance.GetRef("externalProto/config_make.data", typeof(TextAsset));
                tempAssetRef.RegisterListener(RgAsset.ListenerType.End, () =>
                {
                    TextAsset asset = (TextAsset)tempAssetRef.GetAsset();

                    DataTable<obdelin.CONFIG_MAKE_ARRAY> dataTable = new DataTable<obdelin.CONFIG_MAKE_ARRAY>();

                    // Make rows are matched on their lowercase id.
                    m_makeArray = dataTable.Load(asset.bytes);


                });

                tempAssetRef.BeginLoad();
                return m_makeArray;
            }
        }
        private obdelin.CONFIG_MAKE_ARRAY m_makeArray;

        /// <summary>
        /// Lazy getter for config_skill.data. It uses the same steps as the documented properties
        /// above.
        /// </summary>
        public obdelin.CONFIG_SKILL_ARRAY SkillArray
        {
            get
            {
                if (m_skillArray != null)
                {
                    return m_skillArray;
                }

                RgAsset.Ref tempAssetRef = RgAsset.instance.GetRef("externalProto/config_skill.data", typeof(TextAsset));
                tempAssetRef.RegisterListener(RgAsset.ListenerType.End, () =>
                {
                    TextAsset asset = (TextAsset)tempAssetRef.GetAsset();

                    DataTable<obdelin.CONFIG_SKILL_ARRAY> dataTable = new DataTable<obdelin.CONFIG_SKILL_ARRAY>();

                    // Cached as CONFIG_SKILL_ARRAY in m_skillArray.
                    m_skillArray = dataTable.Load(asset.bytes);


                });

                tempAssetRef.BeginLoad();
                return m_skillArray;

            }
        }
        private obdelin.CONFIG_SKILL_ARRAY m_skillArray;
        /// <summary>
        /// Lazy getter for config_buff.data.
        /// </summary>
        public obdelin.CONFIG_BUFF_ARRAY BuffArray
        {
            get
            {
                if (m_buffArray != null)
                {
                    return m_buffArray;
                }
                RgAsset.Ref tempAssetRef = RgAsset.instance.GetRef("externalProto/config_buff.data", typeof(TextAsset));
                tempAssetRef.RegisterListener(RgAsset.ListenerType.End, () =>
                {
                    TextAsset asset = (TextAsset)tempAssetRef.GetAsset();

                    DataTable<obdelin.CONFIG_BUFF_ARRAY> dataTable = new DataTable<obdelin.CONFIG_BUFF_ARRAY>();

                    // The parsed table stays in m_buffArray once the End listener has run.
                    m_buffArray = dataTable.Load(asset.bytes);


                });

                tempAssetRef.BeginLoad();
                return m_buffArray;

            }
        }
        private obdelin.CONFIG_BUFF_ARRAY m_buffArray;
        /// <summary>
        /// Loads config_field.data, but parses it as ACT_FIELD_ARRAY, not as a CONFIG_-prefixed
        /// type.
        /// </summary>
        public obdelin.ACT_FIELD_ARRAY FieldArray
        {
            get
            {
                if (m_fieldArray != null)
                {
                    return m_fieldArray;
                }

                RgAsset.Ref tempAssetRef = RgAsset.instance.GetRef("externalProto/config_field.data", typeof(TextAsset));
                tempAssetRef.RegisterListener(RgAsset.ListenerType.End, () =>
                {
                    TextAsset asset = (TextAsset)tempAssetRef.GetAsset();

                    DataTable<obdelin.ACT_FIELD_ARRAY> dataTable = new DataTable<obdelin.ACT_FIELD_ARRAY>();

                    // Stored in m_fieldArray. This is separate from m_actFieldArray, which holds
                    // config_act_field.data.
                    m_fieldArray = dataTable.Load(asset.bytes);


                });

                tempAssetRef.BeginLoad();
                return m_fieldArray;

            }
        }
        private obdelin.ACT_FIELD_ARRAY m_fieldArray;

        /// <summary>
        /// Loads config_act_field.data as CONFIG_ACT_FIELD_ARRAY. The file name differs from
        /// FieldArray's only by the act_ prefix.
        /// </summary>
        public obdelin.CONFIG_ACT_FIELD_ARRAY ActFieldArray
        {
            get
            {
                if (m_actFieldArray != null)
                {
                    return m_actFieldArray;
                }
                RgAsset.Ref tempAssetRef = RgAsset.instance.GetRef("externalProto/config_act_field.data", typeof(TextAsset));
                tempAssetRef.RegisterListener(RgAsset.ListenerType.End, () =>
                {
                    TextAsset asset = (TextAsset)tempAssetRef.GetAsset();

                    DataTable<obdelin.CONFIG_ACT_FIELD_ARRAY> dataTable = new DataTable<obdelin.CONFIG_ACT_FIELD_ARRAY>();

                    // Cached in m_actFieldArray; loading FieldArray does not fill it.
                    m_actFieldArray = dataTable.Load(asset.bytes);


                });

                tempAssetRef.BeginLoad();
                return m_actFieldArray;

            }
        }
        private obdelin.CONFIG_ACT_FIELD_ARRAY m_actFieldArray;
        /// <summary>
        /// Lazy getter for config_lv.data.
        /// </summary>
        public obdelin.CONFIG_LV_ARRAY LvArray
        {
            get
            {
                if (m_lvArray != null)
                {
                    return m_lvArray;
                }
                RgAsset.Ref tempAssetRef = RgAsset.instance.GetRef("externalProto/config_lv.data", typeof(TextAsset));
                tempAssetRef.RegisterListener(RgAsset.ListenerType.End, () =>
                {
                    TextAsset asset = (TextAsset)tempAssetRef.GetAsset();

                    DataTable<obdelin.CONFIG_LV_ARRAY> dataTable = new DataTable<obdelin.CONFIG_LV_ARRAY>();

                    // Cached in m_lvArray, separate from the player and building level tables.
                    m_lvArray = dataTable.Load(asset.bytes);


                });

                tempAssetRef.BeginLoad();
                return m_lvArray;

            }
        }
        private obdelin.CONFIG_LV_ARRAY m_lvArray;


        /// <summary>
        /// Lazy getter for config_element.data.
        /// </summary>
        public obdelin.CONFIG_ELEMENT_ARRAY ElementArray
        {
            get
            {
                if (m_elementArray != null)
                {
                    return m_elementArray;
                }

                RgAsset.Ref tempAssetRef = RgAsset.instance.GetRef("externalProto/config_element.data", typeof(TextAsset));
                tempAssetRef.RegisterListener(RgAsset.ListenerType.End, () =>
                {
                    TextAsset asset = (TextAsset)tempAssetRef.GetAsset();

                    DataTable<obdelin.CONFIG_ELEMENT_ARRAY> dataTable = new DataTable<obdelin.CONFIG_ELEMENT_ARRAY>();

                    // Parsed into CONFIG_ELEMENT_ARRAY and kept for later reads.
                    m_elementArray = dataTable.Load(asset.bytes);


                });

                tempAssetRef.BeginLoad();
                return m_elementArray;
            }
        }
        private obdelin.CONFIG_ELEMENT_ARRAY m_elementArray;
        /// <summary>
        /// Lazy getter for config_rank.data.
        /// </summary>
        public obdelin.CONFIG_RANK_ARRAY RankArray
        {
            get
            {
                if (m_rankArray != null)
                {
                    return m_rankArray;
                }
                RgAsset.Ref tempAssetRef = RgAsset.instance.GetRef("externalProto/config_rank.data", typeof(TextAsset));
                tempAssetRef.RegisterListener(RgAsset.ListenerType.End, () =>
                {
                    TextAsset asset = (TextAsset)tempAssetRef.GetAsset();

                    DataTable<obdelin.CONFIG_RANK_ARRAY> dataTable = new DataTable<obdelin.CONFIG_RANK_ARRAY>();

                    // Cached in m_rankArray under the same null-check rule as every other table.
                    m_rankArray = dataTable.Load(asset.bytes);


                });

                tempAssetRef.BeginLoad();
                return m_rankArray;

            }
        }
        private obdelin.CONFIG_RANK_ARRAY m_rankArray;
        /// <summary>
        /// 得到 性格表
        /// </summary>
        public obdelin.CONFIG_NATURE_ARRAY NatureArray
        {
            // Lazy getter for config_nature.data.
            get
            {
                if (m_natureArray != null)
                {
                    return m_natureArray;
                }
                RgAsset.Ref tempAssetRef = RgAsset.instance.GetRef("externalProto/config_nature.data", typeof(TextAsset));
                tempAssetRef.RegisterListener(RgAsset.ListenerType.End, () =>
                {
                    TextAsset asset = (TextAsset)tempAssetRef.GetAsset();

                    DataTable<obdelin.CONFIG_NATURE_ARRAY> dataTable = new DataTable<obdelin.CONFIG_NATURE_ARRAY>();

                    // The parsed table stays in m_natureArray for the life of this instance.
                    m_natureArray = dataTable.Load(asset.bytes);


                });

                tempAssetRef.BeginLoad();
                return m_natureArray;
            }
        }
        private obdelin.CONFIG_NATURE_ARRAY m_natureArray;


        /// <summary>
        /// Lazy getter for config_name.data, which GetHeroNameData reads through inst.
        /// </summary>
        public obdelin.CONFIG_NAME_ARRAY NameArray
        {
            get
            {
                if (m_nameArray != null)
                {
                    return m_nameArray;
                }
                RgAsset.Ref tempAssetRef = RgAsset.instance.GetRef("externalProto/config_name.data", typeof(TextAsset));
                tempAssetRef.RegisterListener(RgAsset.ListenerType.End, () =>
                {
                    TextAsset asset = (TextAsset)tempAssetRef.GetAsset();

                    DataTable<obdelin.CONFIG_NAME_ARRAY> dataTable = new DataTable<obdelin.CONFIG_NAME_ARRAY>();

                    // Name rows are matched on their lowercase id.
                    m_nameArray = dataTable.Load(asset.bytes);


                });

                tempAssetRef.BeginLoad();
                return m_nameArray;
            }
        }
        private obdelin.CONFIG_NAME_ARRAY m_nameArray;


        /// <summary>
        /// Lazy getter for config_dorm.data, which GetDefalutNpcData reads through inst.
        /// </summary>
        public obdelin.CONFIG_DORM_ARRAY DormArray
        {
            get
            {
                if (m_dormArray != null)
                {
                    return m_dormArray;
                }

                RgAsset.Ref tempAssetRef = RgAsset.instance.GetRef("externalProto/config_dorm.data", typeof(TextAsset));
                tempAssetRef.RegisterListener(RgAsset.ListenerType.End, () =>
                {
                    TextAsset asset = (TextAsset)tempAssetRef.GetAsset();

                    DataTable<obdelin.CONFIG_DORM_ARRAY> dataTable = new DataTable<obdelin.CONFIG_DORM_ARRAY>();

                    // Dorm rows are matched on their uppercase ID field.
                    m_dormArray = dataTable.Load(asset.bytes);


                });

                tempAssetRef.BeginLoad();
                return m_dormArray;
            }
        }
        private obdelin.CONFIG_DORM_ARRAY m_dormArray;


        /// <summary>
        /// Lazy getter for config_bubble.data.
        /// </summary>
        public obdelin.CONFIG_BUBBLE_ARRAY BubbleArray
        {
            get
            {
                if (m_bubbleArray != null)
                {
                    return m_bubbleArray;
                }
                RgAsset.Ref tempAssetRef = RgAsset.instance.GetRef("externalProto/config_bubble.data", typeof(TextAsset));
                tempAssetRef.RegisterListener(RgAsset.ListenerType.End, () =>
                {
                    TextAsset asset = (TextAsset)tempAssetRef.GetAsset();

                    DataTable<obdelin.CONFIG_BUBBLE_ARRAY> dataTable = new DataTable<obdelin.CONFIG_BUBBLE_ARRAY>();

                    // Cached as CONFIG_BUBBLE_ARRAY in m_bubbleArray.
                    m_bubbleArray = dataTable.Load(asset.bytes);


                });

                tempAssetRef.BeginLoad();
                return m_bubbleArray;
            }
        }
        private obdelin.CONFIG_BUBBLE_ARRAY m_bubbleArray;

        /// <summary>
        /// 得到 地图表
        /// </summary>
        public obdelin.CONFIG_GROUND_ARRAY GroundArray
        {
            // Lazy getter for config_ground.data.
            get
            {
                if (m_groundArray != null)
                {
                    return m_groundArray;
                }
                RgAsset.Ref tempAssetRef = RgAsset.instance.GetRef("externalProto/config_ground.data", typeof(TextAsset));
                tempAssetRef.RegisterListener(RgAsset.ListenerType.End, () =>
                {
                    TextAsset asset = (TextAsset)tempAssetRef.GetAsset();

                    DataTable<obdelin.CONFIG_GROUND_ARRAY> dataTable = new DataTable<obdelin.CONFIG_GROUND_ARRAY>();

                    // The parsed table is held in m_groundArray once loaded.
                    m_groundArray = dataTable.Load(asset.bytes);


                });

                tempAssetRef.BeginLoad();
                return m_groundArray;
            }
        }
        private obdelin.CONFIG_GROUND_ARRAY m_groundArray;

        /// <summary>
        /// 得到魔法工坊
        /// </summary>
        public obdelin.CONFIG_MAGICBUILD_ARRAY MagicBuildArray
        {

            // Lazy getter for config_magicbuild.data, which GetMagicBuildData reads through inst.
            get
            {
                if (m_magicBuildArray != null)
                {
                    return m_magicBuildArray;
                }
                RgAsset.Ref tempAssetRef = RgAsset.instance.GetRef("externalProto/config_magicbuild.data", typeof(TextAsset));
                tempAssetRef.RegisterListener(RgAsset.ListenerType.End, () =>
                {
                    TextAsset asset = (TextAsset)tempAssetRef.GetAsset();

                    DataTable<obdelin.CONFIG_MAGICBUILD_ARRAY> dataTable = new DataTable<obdelin.CONFIG_MAGICBUILD_ARRAY>();

                    // Magic build rows are matched on their uppercase ID field.
                    m_magicBuildArray = dataTable.Load(asset.bytes);


                });

                tempAssetRef.BeginLoad();
                return m_magicBuildArray;

            }
        }
        private obdelin.CONFIG_MAGICBUILD_ARRAY m_magicBuildArray;

        /// <summary>
        /// 得到地图信息
        /// </summary>
        public obdelin.CONFIG_MAPINFO_ARRAY MapInfoArray
        {

            // Lazy getter for config_mapinfo.data.
            get
            {
                if (m_mapInfoArray != null)
                {
                    return m_mapInfoArray;
                }
                RgAsset.Ref tempAssetRef = RgAsset.instance.GetRef("externalProto/config_mapinfo.data", typeof(TextAsset));
                tempAssetRef.RegisterListener(RgAsset.ListenerType.End, () =>
                {
                    TextAsset asset = (TextAsset)tempAssetRef.GetAsset();

                    DataTable<obdelin.CONFIG_MAPINFO_ARRAY> dataTable = new DataTable<obdelin.CONFIG_MAPINFO_ARRAY>();

                    // Cached in m_mapInfoArray as CONFIG_MAPINFO_ARRAY.
                    m_mapInfoArray = dataTable.Load(asset.bytes);


                });

                tempAssetRef.BeginLoad();
                return m_mapInfoArray;

            }
        }
        private obdelin.CONFIG_MAPINFO_ARRAY m_mapInfoArray;

        /// <summary>
        /// 得到家园数据
        /// </summary>
        public obdelin.CONFIG_FRIENDSHOME_ARRAY FriendsHomeArray
        {

            // Lazy getter for config_friendshome.data.
            get
            {
                if (m_friendsHomeArray != null)
                {
                    return m_friendsHomeArray;
                }
                RgAsset.Ref tempAssetRef = RgAsset.instance.GetRef("externalProto/config_friendshome.data", typeof(TextAsset));
                tempAssetRef.RegisterListener(RgAsset.ListenerType.End, () =>
                {
                    TextAsset asset = (TextAsset)tempAssetRef.GetAsset();

                    DataTable<obdelin.CONFIG_FRIENDSHOME_ARRAY> dataTable = new DataTable<obdelin.CONFIG_FRIENDSHOME_ARRAY>();

                    // The parsed table stays in m_friendsHomeArray until the instance is replaced.
                    m_friendsHomeArray = dataTable.Load(asset.bytes);


                });

                tempAssetRef.BeginLoad();
                return m_friendsHomeArray;

            }
        }
        private obdelin.CONFIG_FRIENDSHOME_ARRAY m_friendsHomeArray;

        /// <summary>
        /// 得到CONFIG_MAPMINE
        /// </summary>
        public obdelin.CONFIG_MAPMINE_ARRAY MapMineArray
        {

            // Lazy getter for config_mapmine.data. It is a different file from config_minelv.data,
            // which MineLvArray loads.
            get
            {
                if (m_MapMineArray != null)
                {
                    return m_MapMineArray;
                }
                RgAsset.Ref tempAssetRef = RgAsset.instance.GetRef("externalProto/config_mapmine.data", typeof(TextAsset));
                tempAssetRef.RegisterListener(RgAsset.ListenerType.End, () =>
                {
                    TextAsset asset = (TextAsset)tempAssetRef.GetAsset();

                    DataTable<obdelin.CONFIG_MAPMINE_ARRAY> dataTable = new DataTable<obdelin.CONFIG_MAPMINE_ARRAY>();

                    // Cached in m_MapMineArray, independent of m_MineLvArray.
                    m_MapMineArray = dataTable.Load(asset.bytes);


                });

                tempAssetRef.BeginLoad();
                return m_MapMineArray;

            }
        }
        private obdelin.CONFIG_MAPMINE_ARRAY m_MapMineArray;

        /// <summary>
        /// 得到CONFIG_EXCHANGE
        /// </summary>
        public obdelin.CONFIG_EXCHANGE_ARRAY ExchangeArray
        {

            // Lazy getter for config_exchange.data.
            get
            {
                if (m_ExchangeArray != null)
                {
                    return m_ExchangeArray;
                }
                RgAsset.Ref tempAssetRef = RgAsset.instance.GetRef("externalProto/config_exchange.data", typeof(TextAsset));
                tempAssetRef.RegisterListener(RgAsset.ListenerType.End, () =>
                {
                    TextAsset asset = (TextAsset)tempAssetRef.GetAsset();

                    DataTable<obdelin.CONFIG_EXCHANGE_ARRAY> dataTable = new DataTable<obdelin.CONFIG_EXCHANGE_ARRAY>();

                    // Parsed into CONFIG_EXCHANGE_ARRAY and kept for later reads.
                    m_ExchangeArray = dataTable.Load(asset.bytes);


                });

                tempAssetRef.BeginLoad();
                return m_ExchangeArray;

            }
        }
        private obdelin.CONFIG_EXCHANGE_ARRAY m_ExchangeArray;


        /// <summary>
        /// 得到CONFIG_ADDMONEY
        /// </summary>
        public obdelin.CONFIG_ADDMONEY_ARRAY AddMoneyArray
        {

            // Lazy getter for config_addmoney.data. It is separate from config_money.data, which
            // MoneyArray loads.
            get
            {
                if (m_AddMoneyArray != null)
                {
                    return m_AddMoneyArray;
                }
                RgAsset.Ref tempAssetRef = RgAsset.instance.GetRef("externalProto/config_addmoney.data", typeof(TextAsset));
                tempAssetRef.RegisterListener(RgAsset.ListenerType.End, () =>
                {
                    TextAsset asset = (TextAsset)tempAssetRef.GetAsset();

                    DataTable<obdelin.CONFIG_ADDMONEY_ARRAY> dataTable = new DataTable<obdelin.CONFIG_ADDMONEY_ARRAY>();

                    // Cached in m_AddMoneyArray; loading MoneyArray does not fill it.
                    m_AddMoneyArray = dataTable.Load(asset.bytes);


                });

                tempAssetRef.BeginLoad();
                return m_AddMoneyArray;

            }
        }
        private obdelin.CONFIG_ADDMONEY_ARRAY m_AddMoneyArray;
        /// <summary>
        /// 得到CONFIG_MONEY
        /// </summary>
        public obdelin.CONFIG_MONEY_ARRAY MoneyArray
        {

            // Lazy getter for config_money.data.
            get
            {
                if (m_MoneyArray != null)
                {
                    return m_MoneyArray;
                }
                RgAsset.Ref tempAssetRef = RgAsset.instance.GetRef("externalProto/config_money.data", typeof(TextAsset));
                tempAssetRef.RegisterListener(RgAsset.ListenerType.End, () =>
                {
                    TextAsset asset = (TextAsset)tempAssetRef.GetAsset();

                    DataTable<obdelin.CONFIG_MONEY_ARRAY> dataTable = new DataTable<obdelin.CONFIG_MONEY_ARRAY>();

                    // The parsed table is held in m_MoneyArray once the End listener has run.
                    m_MoneyArray = dataTable.Load(asset.bytes);


                });

                tempAssetRef.BeginLoad();
                return m_MoneyArray;

            }
        }
        private obdelin.CONFIG_MONEY_ARRAY m_MoneyArray;
        /// <summary>
        /// 得到CONFIG_RECHARGE
        /// </summary>
        public obdelin.CONFIG_RECHARGE_ARRAY RechargeArray
        {

            // Lazy getter for config_recharge.data.
            get
            {
                if (m_RechargeArray != null)
                {
                    return m_RechargeArray;
                }
                RgAsset.Ref tempAssetRef = RgAsset.instance.GetRef("externalProto/config_recharge.data", typeof(TextAsset));
                tempAssetRef.RegisterListener(RgAsset.ListenerType.End, () =>
                {
                    TextAsset asset = (TextAsset)tempAssetRef.GetAsset();

                    DataTable<obdelin.CONFIG_RECHARGE_ARRAY> dataTable = new DataTable<obdelin.CONFIG_RECHARGE_ARRAY>();

                    // Cached as CONFIG_RECHARGE_ARRAY in m_RechargeArray.
                    m_RechargeArray = dataTable.Load(asset.bytes);


                });

                tempAssetRef.BeginLoad();
                return m_RechargeArray;

            }
        }
        private obdelin.CONFIG_RECHARGE_ARRAY m_RechargeArray;

        /// <summary>
        /// 得到CONFIG_COORDINATE
        /// </summary>
        public obdelin.CONFIG_COORDINATE_ARRAY CoordinateArray
        {

            // Lazy getter for config_coordinate.data, the last table property in the class.
            get
            {
                if (m_CoordinateArray != null)
                {
                    return m_CoordinateArray;
                }
                RgAsset.Ref tempAssetRef = RgAsset.instance.GetRef("externalProto/config_coordinate.data", typeof(TextAsset));
                tempAssetRef.RegisterListener(RgAsset.ListenerType.End, () =>
                {
                    TextAsset asset = (TextAsset)tempAssetRef.GetAsset();

                    DataTable<obdelin.CONFIG_COORDINATE_ARRAY> dataTable = new DataTable<obdelin.CONFIG_COORDINATE_ARRAY>();

                    // Cached in m_CoordinateArray under the same rules as every table above.
                    m_CoordinateArray = dataTable.Load(asset.bytes);


                });

                tempAssetRef.BeginLoad();
                return m_CoordinateArray;

            }
        }
        private obdelin.CONFIG_COORDINATE_ARRAY m_CoordinateArray;

        /// <summary>
        /// Process-wide access point that most Get* methods use to reach the tables, whatever
        /// instance they are called on.
        /// </summary>
        public static TableMgr inst
        {
            set
            {
                // Accepts any instance, including null. Assigning null makes the next read build a
                // new instance whose caches are all empty.
                mInstance = value;
            }
            get
            {
                // Creation is lazy and has no lock, so the first read constructs the instance and
                // later reads return that same object.
                if (mInstance == null)
                {
                    mInstance = new TableMgr();
                }
                return mInstance;
            }
        }

        /// <summary>
        /// 查询Brow表ID
        /// </summary>
        public obdelin.CONFIG_BROW GetBrowData(int id)
        {
            // Linear scan in table order. If BrowArray still returns null because its load has not
            // finished, reading .items throws NullReferenceException, so the table must be loaded
            // before this runs.
            foreach (obdelin.CONFIG_BROW info in inst.BrowArray.items)
            {
                // With duplicate keys the first row wins. For rows with ids 4, 8, 8, asking for 8
                // returns the first of the two 8 rows.
                if (info.id == id)
                {
                    return info;
                }

            }
            // Returned when no row matches, including when the table has no items.
            return null;
        }

        /// <summary>
        /// 对话事件查询ID
        /// </summary>
		public obdelin.CONFIG_EVENT GetEventData(int id)
		{
			// Reads the table through inst, so the result comes from the singleton's cache even
			// when this method is called on another instance.
			foreach (obdelin.CONFIG_EVENT info in inst.EventArray.items)
			{
				// int.Parse throws FormatException for a non-numeric id and ArgumentNullException
				// for a null one, which ends the whole search. For ids "3" then "7" and a request
				// for 7, "3" parses to 3 and is skipped, then "7" matches and is returned.
				if(int.Parse( info.id )== id)
				{
					return	info;
				}

			}
			return null;
		}

        /// <summary>
        /// 查询演员ID
        /// </summary>
        public obdelin.CONFIG_ACTER GetActorData(int id)
        {
            // Scans ActerConfigArray, not TalkActorArray, so only the copy cached by
            // ActerConfigArray is searched.
            foreach (obdelin.CONFIG_ACTER info in inst.ActerConfigArray.items)
            {
                // Compares the uppercase ID field. Other acter fields are not checked.
                if (info.ID == id)
                {
                    return info;
                }

            }
            return null;
        }

        /// <summary>
        /// 查询物品表ID
        /// </summary>
        public obdelin.CONFIG_ITEM GetItemData(int id)
        {
            // Scans the item table through inst for the first row whose numeric id equals the
            // argument.
            foreach (obdelin.CONFIG_ITEM info in inst.ItemArray.items)
            {
                if (info.id == id)
                {
                    return info;
                }

            }
            // Returned when the id is absent. Callers must check for null before using the row.
            return null;
        }



        /// <summary>
        /// 查询炼金表
        /// </summary>
        public obdelin.CONFIG_MAKE GetMakeData(int id)
        {
            // Scans config_make rows through inst, comparing the lowercase id.
            foreach (obdelin.CONFIG_MAKE info in inst.MakeArray.items)
            {
                if (info.id == id)
                {
                    return info;
                }

            }
            // Returned when no row matches or the table is empty.
            return null;
        }
        /// <summary>
        /// 查询邮件ID
        /// </summary>
        public obdelin.CONFIG_MAIL GetMailData(int id)
        {
            // Scans mail rows through inst and returns the first whose id matches.
            foreach (obdelin.CONFIG_MAIL info in inst.MailArray.items)
            {
                if (info.id == id)
                {
                    return info;
                }
            }
            // Returned when no mail row has the requested id.
            return null;
        }

        /// <summary>
        /// 查询资源表ID
        /// </summary>
        public obdelin.CONFIG_RESOURCE GetResDataById(int id)
        {
            // Looks up a resource row by numeric id through inst. GetResDataByName searches the
            // same table by its classify text instead.
            foreach (obdelin.CONFIG_RESOURCE info in inst.ResourceArray.items)
            {
                if (info.id == id)
                {
                    return info;
                }

            }
            // Returned when no resource row has the requested id.
            return null;
        }

        /// <summary>
        /// 按分类名查询资源
        /// </summary>
        public obdelin.CONFIG_RESOURCE GetResDataByName(string name)
        {
            // Uses string ==, an ordinal, case-sensitive comparison: "Gold" does not match "gold".
            // A null name matches only a row whose classify is also null.
            foreach (obdelin.CONFIG_RESOURCE info in inst.ResourceArray.items)
            {
                if (info.classify == name)
                {
                    return info;
                }

            }
            // Returned when no resource row has that classify value.
            return null;
        }

        /// <summary>
        /// 按图标名查询物品
        /// </summary>
        public obdelin.CONFIG_ITEM GetItemDataByName(string name)
        {
            // Reads ItemArray through this instance, not through inst, unlike GetItemData. Calling
            // it on an instance other than the singleton searches that instance's own cache.
            foreach (obdelin.CONFIG_ITEM info in ItemArray.items)
            {
                // Compares the icon field with ordinal, case-sensitive string equality. If several
                // items share an icon, the first in table order is returned.
                if (info.icon == name)
                {
                    return info;
                }
            }
            return null;
        }

        /// <summary>
        /// 查询Activity
        /// </summary>
        public obdelin.CONFIG_ACTIVITY GetActivityData(int id)
        {
            // Scans the activity table through inst, comparing the lowercase id.
            foreach (obdelin.CONFIG_ACTIVITY info in inst.ActivityArray.items)
            {
                if (info.id == id)
                {
                    return info;
                }

            }
            // Returned when no activity row has the requested id.
            return null;
        }

        /// <summary>
        /// 查询时装ID
        /// </summary>
        public obdelin.CONFIG_CLOTHES GetClothesData(int id)
        {
            // Scans the clothes table through inst for the first row with a matching id.
            foreach (obdelin.CONFIG_CLOTHES info in inst.ClothesArray.items)
            {
                if (info.id == id)
                {
                    return info;
                }

            }
            // Returned when no clothes row has the requested id.
            return null;
        }

        /// <summary>
        /// 查询魔法少女表
        /// </summary>
        public obdelin.CONFIG_MAGICGIRL GetMagicGirlDataByID(int id)
        {
            // Reads MagicGirlArray through this instance rather than through inst, and compares
            // the uppercase ID field.
            foreach (obdelin.CONFIG_MAGICGIRL info in MagicGirlArray.items)
            {
                if (info.ID == id)
                {
                    return info;
                }

            }
            // Returned when no magic girl row has the requested ID.
            return null;
        }

        /// <summary>
        /// 查询名字表ID
        /// </summary>
        public obdelin.CONFIG_NAME GetHeroNameData(int id)
        {
            // Scans config_name rows through inst for the first lowercase id equal to the
            // argument.
            foreach (obdelin.CONFIG_NAME info in inst.NameArray.items)
            {
                if (info.id == id)
                {
                    return info;
                }

            }
            // Returned when no name row has the requested id.
            return null;
        }

        /// <summary>
        /// 查询地产表ID
        /// </summary>
        public obdelin.CONFIG_BUILD GetBuildData(int id)
        {
            // Searches BuildConfigArray through inst. It does not search the building level table.
            foreach (obdelin.CONFIG_BUILD info in inst.BuildConfigArray.items)
            {
                if (info.id == id)
                {
                    return info;
                }

            }
            // Returned when no build row has the requested id.
            return null;
        }
        /// <summary>
        /// 查询NPC商店ID
        /// </summary>
        public obdelin.CONFIG_NPCSELLER GetNpcSellerData(int actorID)
        {
            // Matches on the parsed acter string, not on a row id. Like GetEventData, one
            // non-numeric or null acter value before the match throws and ends the search.
            foreach (obdelin.CONFIG_NPCSELLER info in inst.NpcSellerArray.items)
            {
                if (int.Parse(info.acter) == actorID)
                {
                    return info;
                }

            }
            // Returned when no seller row names the given actor.
            return null;
        }

        /// <summary>
        /// 查询NPC对话
        /// </summary>
        public obdelin.CONFIG_NPCTALK GetNpcTalkData(int actorID)
        {
            // Parses each row's string id and compares it with the actorID argument. For ids "12"
            // and "15" and actorID 15, the second row is returned.
            foreach (obdelin.CONFIG_NPCTALK info in inst.NpcTalkArray.items)
            {
                if (int.Parse(info.id) == actorID)
                {
                    return info;
                }

            }
            // Returned when no talk row's id parses to actorID.
            return null;
        }

        /// <summary>
        /// 查询魔法工坊
        /// </summary>
        public obdelin.CONFIG_MAGICBUILD GetMagicBuildData(int id)
        {
            // Scans magic build rows through inst, comparing the uppercase ID field.
            foreach (obdelin.CONFIG_MAGICBUILD info in inst.MagicBuildArray.items)
            {
                if (info.ID == id)
                {
                    return info;
                }

            }
            // Returned when no magic build row has the requested ID.
            return null;
        }
        /// <summary>
        /// 查询宿舍表ID
        /// </summary>
        public obdelin.CONFIG_DORM GetDefalutNpcData(int id)
        {
            // Searches the dorm table through inst and returns the first row whose uppercase ID
            // matches.
            foreach (obdelin.CONFIG_DORM info in inst.DormArray.items)
            {
                if (info.ID == id)
                {
                    return info;
                }
            }
            // Returned when no dorm row has the requested ID.
            return null;
        }



        /// <summary>
        /// Creates the singleton if it does not exist yet and returns it. It reads no table
        /// property, so no load starts here; each table still loads on its first access.
        /// </summary>
        public static TableMgr Init()
        {
            return inst;
        }
    }
}
