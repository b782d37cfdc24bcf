/*
 * Tests the view models directly against the web service started for each test. SignInTests check
 * LoginViewModel for staff and for the super-admin, whose ValidateCredentials succeeds first and
 * whose ValidateAdmin then checks the GUID. TenantListTests build a tenant list of the first
 * location through the base class helper, then check the three counts ReloadData returns, the name
 * filter, a refused reload and deletion.
 */
using GarteNor.ViewModel;
using PCLocationVipWSClient;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GarteNor.Tests
{
    public class SignInTests : WebServiceTest
    {
        [Fact]
        public void StaffSignsInWithTheRightPasswordOnly()
        {
            var lvm = new LoginViewModel { UsernameText = "staff", PasswordText = "staff123" };
            Assert.True(lvm.ValidateCredentials());
            // Staff sees both locations, in the order the service lists them.
            Assert.Equal(new[] { "Harbour Tower", "Park Plaza" }, lvm.LoginResult.Result.LocationList.Select(l => l.Name));

            Assert.False(new LoginViewModel { UsernameText = "staff", PasswordText = "wrong" }.ValidateCredentials());
        }

        [Fact]
        public void SuperAdminSignsInWithTheLocationGuid()
        {
            var lvm = new LoginViewModel { UsernameText = "admin", PasswordText = "admin123", GUIDText = AdminGuid };
            Assert.True(lvm.ValidateCredentials());
            // The credential step succeeds for the super-admin while setting error code 2039,
            // which the test expects before ValidateAdmin.
            Assert.Equal(2039, lvm.LoginResult.ErrorArr.ErrorCode);
            Assert.True(lvm.ValidateAdmin());
            Assert.Equal("Harbour Tower", lvm.LoginResult.Result.LocationList.Single().Name);

            lvm.GUIDText = "00000000-0000-0000-0000-000000000000";
            Assert.False(lvm.ValidateAdmin());
        }
    }

    public class TenantListTests : WebServiceTest
    {
        [Fact]
        public void CountsTheThreeListsAndSearchesByName()
        {
            int[] counts;
            var tlvm = TenantList(out counts, showOption: 1);
            // With showOption 1 the counts stay four, two and one, but GetAllTenants then holds
            // only two tenants.
            Assert.Equal(new[] { 4, 2, 1 }, counts);
            Assert.Equal(new[] { "Carol", "Dan" }, tlvm.GetAllTenants().Select(t => t.Firstname).OrderBy(n => n));

            TenantList(out counts, name: "alice");
            // With a name filter the first and third counts fall to one and the second to zero.
            Assert.Equal(new[] { 1, 0, 1 }, counts);

            // A refused request answers no list at all.
            JSONRequestGenerator.GenerateLoginRequest("staff", "wrong", "1.0");
            Assert.Equal(new[] { 0, 0, 0 }, tlvm.ReloadData(new BindingSource(), 0, true));
            Assert.Empty(tlvm.GetAllTenants());
        }

        [Fact]
        public void DeletedTenantIsGoneAfterTheReload()
        {
            int[] counts;
            var tlvm = TenantList(out counts);
            Assert.True(tlvm.DeleteRegisterVip(1004));
            Assert.DoesNotContain(1004L, TenantList(out counts).GetAllTenants().Select(t => t.Id));
            // After the deletion the first two counts each drop by one.
            Assert.Equal(new[] { 3, 1, 1 }, counts);
            // Deleting an id that is already gone is refused.
            Assert.False(tlvm.DeleteRegisterVip(1004));
        }
    }
}
