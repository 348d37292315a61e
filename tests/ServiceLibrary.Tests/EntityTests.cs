using System.Collections.Generic;
using System.Linq;
using CalraVo.Services.BusinessLogic;
using CalraVo.Services.Framework;
using Xunit;

namespace ServiceLibrary.Tests
{
    [Collection("ERP")]
    public class EntityTests
    {
        public EntityTests()
        {
            Seed.Load();
        }

        [Fact]
        public void CustomerChangesAreReadFromTheLedger()
        {
            Entity customers = new EntityFactory().Create("customers");
            ERPDataList changes = customers.GetChanges("");
            Assert.Equal(3, changes.DataList.Count);
        }
    }
}
