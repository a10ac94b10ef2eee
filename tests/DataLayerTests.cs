using System.Data;
using Xunit;

namespace Scales_Cloud.Tests
{
    // The data classes through the SQL Server stand-in and the schema in Database/Scales_Cloud.sql.
    public class DataLayerTests
    {
        // Store "Main Street" > department "Meat" > main group 101 "Beef", with scale "Scale A"
        // (model 1, SM100) and PLU 5001 "Beef Steak" on the group. Returns the group's id.
        static int AddChain()
        {
            new Store().AddStore("Main Street", "1 High Road");
            new Department().AddDept(10, "Meat", new Store().QueryStore_ID("Main Street"));
            int deptId = (int)new Department().QueryDepartment("Meat").Rows[0][2];
            new MainGroup().AddMainGroup(101, "Beef", "Fresh beef", deptId);
            int groupId = (int)new MainGroup().QueryMainGroup_Dept("Meat").Rows[0]["Main_Group_ID"];
            new Scale().AddScale("Scale A", "127.0.0.1", "", "", "", "", "", "", "", "", "", 1, 1, groupId, 1, 0, 76);
            AddPLU(5001, 12.5m, groupId, "Beef Steak", "ITEM1");
            return groupId;
        }

        static void AddPLU(int code, decimal price, int groupId, string commodity, string itemCode)
        {
            new PLU().AddPLU(code, price, groupId, "W", "1", "", commodity, "", "1", 1,
                "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "",
                1, "02", itemCode, "", 1, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 1, 1, "", "", "", "", "", "", "", "");
        }

        [Fact]
        public void Added_rows_come_back_through_the_joined_queries()
        {
            TestDb.Reset();
            AddChain();

            Assert.Equal(new object[] { "Main Street", "Meat", "Beef" }, new MarketTree().QueryTree().Rows[0].ItemArray);
            DataRow scale = new Scale().QueryScale_Details("Scale A").Rows[0];
            Assert.Equal("SM100", scale["Scale_Model_Name"]);
            Assert.Equal("Beef", scale["Main_Group_Name"]);
            PLU.Query_Grid1 = 1;
            DataRow plu = new PLU().QueryPLU_Grid().Rows[0];
            Assert.Equal(new object[] { "Main Street", "Meat", "Beef", 5001, "Beef Steak" },
                new[] { plu["Store"], plu["Department"], plu["Main_Group_Name"], plu["PLU_Code"], plu["PLU_Commodity"] });
            Assert.Equal("12.50", new PLU().QueryPLU_ID((int)plu["PLU_ID"]).Rows[0]["Unit_Price"].ToString());
        }

        [Fact]
        public void Edits_change_the_rows()
        {
            TestDb.Reset();
            int groupId = AddChain();
            int storeId = new Store().QueryStore_ID("Main Street");
            int scaleId = new Scale().QueryScale_ID("Scale A");
            int pluId = new PLU().PLU_ID_Return(groupId, 5001);

            new Store().EditStore(storeId, "North Street", "2 Low Road");
            new MainGroup().EditMainGroup(groupId, 102, "Veal", "Young beef", (int)new Department().QueryDepartment("Meat").Rows[0][2]);
            new Scale().EditScale(scaleId, "Scale B", "127.0.0.1", "", "", "", "", "", "", "", "", "", 1, 3, groupId, 1, 0, 76);
            new PLU().EditPLU(pluId, 5002, 9.5m, groupId, "W", "1", "", "Veal Cutlet", "", "1", 1,
                "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "",
                1, "02", "ITEM2", "", 1, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 1, 1, "", "", "", "", "", "", "", "");

            Assert.Equal(new object[] { "North Street", "Meat", "Veal" }, new MarketTree().QueryTree().Rows[0].ItemArray);
            Assert.Equal("SM500", new Scale().QueryScale_Details("Scale B").Rows[0]["Scale_Model_Name"]);
            DataRow plu = new PLU().QueryPLU_Record(pluId).Rows[0];
            Assert.Equal(new object[] { 5002, "9.50", "Veal Cutlet" }, new[] { plu["PLU_Code"], plu["Unit_Price"].ToString(), plu["PLU_Commodity"] });
        }

        [Fact]
        public void Deletes_remove_the_rows()
        {
            TestDb.Reset();
            int groupId = AddChain();

            new PLU().Delete_PLU(new PLU().PLU_ID_Return(groupId, 5001));
            new Scale().Delete_Scale(new Scale().QueryScale_ID("Scale A"));
            new MainGroup().Delete_MainGroup(groupId);
            new Store().DelStore(new Store().QueryStore_ID("Main Street"));

            Assert.Empty(new PLU().QueryPLU().Rows);
            Assert.Empty(new Scale().QueryScale().Rows);
            Assert.Empty(new MainGroup().QueryMainGroup().Rows);
            Assert.Empty(new Store().QueryStore().Rows);
        }

        [Fact]
        public void Truncate_Store_numbers_the_next_store_from_1()
        {
            TestDb.Reset();
            new Store().AddStore("First", "");
            new Store().AddStore("Second", "");

            new Store().Truncate_Store();
            new Store().AddStore("Fresh", "");

            Assert.Equal(1, (int)new Store().QueryStore("Fresh").Rows[0][0]);
        }

        [Fact]
        public void PLU_grid_searches_find_by_item_code_PLU_code_commodity_and_group()
        {
            TestDb.Reset();
            int groupId = AddChain();
            AddPLU(5002, 8m, groupId, "Lamb Chops", "ITEM2");
            PLU.Query_Grid1 = 1;

            Assert.Equal("Lamb Chops", new PLU().QueryPLU_Grid("ITEM2").Rows[0]["PLU_Commodity"]);
            Assert.Equal("Beef Steak", new PLU().QueryPLU_Grid_PLU("5001").Rows[0]["PLU_Commodity"]);
            DataTable found = new PLU().QueryPLU_Grid_Commodity("chop");
            Assert.Single(found.Rows);
            Assert.Equal("Lamb Chops", found.Rows[0]["PLU_Commodity"]);
            Assert.Equal(2, new PLU().QueryPLU_Grid_Section(groupId).Rows.Count);
        }

        [Fact]
        public void CheckUsers_returns_1_for_the_seeded_Admin_and_0_for_a_wrong_password()
        {
            TestDb.Reset();

            Assert.Equal(1, new Users().CheckUsers("Admin", "admin"));
            Assert.Equal(0, new Users().CheckUsers("Admin", "wrong"));
        }
    }
}
