/*
 * Drives the user administration window through scripted steps and then checks what it left in the
 * user register. The constructor inserts the licence address and sets the shared licence counts to
 * one department and five access rights. Dispose sets both counts back to zero and disposes the
 * registers, so no state carries over to the next test in the WinForms collection. RunUserAdmin
 * passes its steps to Steps.Play together with the RunUserAdmin call, and always appends a click
 * on the close button. The steps find controls by name and tree nodes by a predicate, and the
 * asserts read the register directly once the window is gone.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FebUserAdmin;
using FebUtil.DbInterface;
using FebUtil.Entities;
using FebUtil.Operations;
using Tests.FebGui;
using Tests.VelnoTia;
using Xunit;

namespace Tests.FebUserAdmin
{
    /// <summary>
    /// The user administration as the main window opens it (new UserAdmin(false).RunUserAdmin()),
    /// behind the start's checks (Tests.TalmeRa.Registers), with the licensee's address that the
    /// start writes (License_UpdateLicenseAddress) and a licence for one department.
    /// </summary>
    [Collection("WinForms")]
    public class UserAdminTests : IDisposable
    {
        /// <summary>
        /// Field initializers run in declaration order, so the registers are built before _ureg is
        /// read and before the constructor inserts the address.
        /// </summary>
        private readonly Tests.TalmeRa.Registers _registers = new Tests.TalmeRa.Registers();
        private readonly IUserReg _ureg = FebDa_tabases.FebUserReg;
        private readonly int _companyId;

        public UserAdminTests()
        {
            // The returned id is the company's record: the first test checks its street address,
            // and the drag test expects a user dropped on the company to get this id as AddressId.
            _companyId = _ureg.Addresses.Insert(new Address { Name = "Elektro AS", IsLicenseAddress = true, AddressUsage = AddressUsageEnum.Organisazion }, true, true);
            // These licence values are static and shared by every test, which is why Dispose
            // resets them.
            FebLicenseInfo.NumberOfDepartments = 1;
            FebLicenseInfo.NumberOfAccessRights = 5;
        }

        public void Dispose()
        {
            // Reset to zero, not to any earlier value, so a test needing other counts must set its
            // own.
            FebLicenseInfo.NumberOfDepartments = 0;
            FebLicenseInfo.NumberOfAccessRights = 0;
            _registers.Dispose();
        }

        /// <summary>
        /// Runs the user administration with the steps, then Close; returns RunUserAdmin's result.
        /// </summary>
        private static bool RunUserAdmin(params Action<frm_UserAdmin>[] steps)
        {
            // Assigned inside the lambda Steps.Play runs, so it holds RunUserAdmin's result only
            // after that action has run.
            bool result = false;
            // Concat puts the close click after the caller's steps, so a call with no steps opens
            // the window and closes it at once.
            Steps.Play(() => result = new UserAdmin(false).RunUserAdmin(), steps.Concat(new Action<frm_UserAdmin>[] { form => Click(form, "btnClose") }).ToArray());
            return result;
        }

        private static void Click(Form form, string button) => Ui.Find<Button>(form, button).PerformClick();

        private static void Type(Form form, string textBox, string text) => Ui.Find<TextBox>(form, textBox).Text = text;

        /// <summary>
        /// Takes the first matching node in pre-order and selects it; First throws
        /// InvalidOperationException when nothing matches, which fails the test.
        /// </summary>
        private static TreeNode Select(Form form, Func<TreeNode, bool> which)
        {
            var tree = Ui.Find<TreeView>(form, "treeView1");
            TreeNode node = Nodes(tree.Nodes).First(which);
            tree.SelectedNode = node;
            return node;
        }

        /// <summary>
        /// Flattens the tree pre-order, each node followed recursively by its children, so a parent
        /// is always tested before its descendants.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<TreeNode> Nodes(TreeNodeCollection nodes) =>
            nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(Nodes(n.Nodes)));

        [Fact]
        public void ADepartmentAndAUserWithAPasswordAreAddedAndTheUserCanLogOn()
        {
            // The steps run in order: the company address, then the existing department, then a
            // user under that department.
            bool closed = RunUserAdmin(
                form =>
                {
                    Click(form, "btn_Com_Adjust");
                    Type(form, "txt_Com_Adress", "Storgata 1");
                    Click(form, "btn_Com_Save");
                },
                form =>
                {
                    // Found by its displayed text; once it is saved under its new name, the next
                    // step finds it by that name.
                    Select(form, n => n.Text == "New department");
                    Click(form, "btn_Dep_Adjust");
                    Type(form, "txt_Dep_Department", "Nord");
                    Click(form, "btn_Dep_Save");
                },
                form =>
                {
                    Select(form, n => n.Text == "Nord");
                    Click(form, "btn_Dep_NewUser");
                    Type(form, "txt_Usr_Name", "Kari Nordmann");
                    Type(form, "txt_Usr_UserID", "kari");
                    Type(form, "txt_Usr_PassWord", "hemmelig1");
                    Click(form, "btn_Usr_Save");
                });

            Assert.True(closed);
            Assert.Equal("Storgata 1", _ureg.Addresses.FindById(_companyId).StreetAddress);
            // Single also proves that saving changed the existing department rather than adding a
            // second one.
            IDepartment department = _ureg.Departments.FindAll().Single();
            Assert.Equal("Nord", department.DepartmentName);
            IUser kari = _ureg.Users.FindByLogin("kari");
            Assert.Equal("Kari Nordmann", kari.Name);
            // A user's AddressId holds the id of the department node it was created under.
            Assert.Equal(department.ID, kari.AddressId);
            Assert.True(_ureg.UserPasswords.VerifyUser("kari", "hemmelig1"));
            // The wrong password is refused, so VerifyUser checks the password and not just the
            // login.
            Assert.False(_ureg.UserPasswords.VerifyUser("kari", "hemmelig2"));
        }

        [Fact]
        public void AUserDraggedOntoTheCompanyIsMovedThenChangedAndRemoved()
        {
            // Set up directly in the register, without the window: one department with one user in
            // it.
            _ureg.Departments.Save(new Department { CompanyName = "Elektro AS", DepartmentName = "Nord" });
            int departmentId = _ureg.Departments.FindAll().Single().ID;
            _ureg.Users.Insert(new User { Login = "ola", NewPassword = "passord1", Name = "Ola", AddressId = departmentId });
            int movedTo = 0;
            string mobile = null;

            // Every message box shown inside this block is answered Yes, so confirmations don't
            // stop the steps.
            using (new DialogAnswerer { BoxAnswer = DialogResult.Yes })
            {
                RunUserAdmin(
                    form =>
                    {
                        // The user dropped on the company node, as the mouse drops it
                        var tree = Ui.Find<TreeView>(form, "treeView1");
                        // User nodes are named with a prefix and the login, so the lookup doesn't
                        // depend on the display text.
                        TreeNode user = Select(form, n => n.Name == "U:ola");
                        // Nodes[0] is the root, taken as the company node.
                        Rectangle company = tree.Nodes[0].Bounds;
                        // DragEventArgs carries screen coordinates, so a point two pixels inside
                        // the node's left edge at half its height is converted with PointToScreen.
                        Point drop = tree.PointToScreen(new Point(company.X + 2, company.Y + company.Height / 2));
                        // The drop handler is private, so it is called by reflection with a
                        // DataObject that wraps the dragged node.
                        typeof(frm_UserAdmin).GetMethod("treeView1_DragDrop", BindingFlags.NonPublic | BindingFlags.Instance)
                            .Invoke(form, new object[] { tree, new DragEventArgs(new DataObject(user), 0, drop.X, drop.Y, DragDropEffects.Move, DragDropEffects.Move) });
                        // Read inside the step while the window is still open, so it shows the
                        // register right after the drop.
                        movedTo = _ureg.Users.FindByLogin("ola").AddressId;
                    },
                    form =>
                    {
                        Select(form, n => n.Name == "U:ola");
                        Click(form, "btn_Usr_Adjust");
                        Type(form, "txt_Usr_Mobile", "99887766");
                        Click(form, "btn_Usr_Save");
                        mobile = _ureg.Users.FindByLogin("ola").Mobile;
                    },
                    form =>
                    {
                        Select(form, n => n.Name == "U:ola");
                        Click(form, "btn_Usr_Del");
                    });
            }

            // After the drop, the user's AddressId is the company's id and no longer the
            // department's.
            Assert.Equal(_companyId, movedTo);
            Assert.Equal("99887766", mobile);
            Assert.Null(_ureg.Users.FindByLogin("ola"));
        }

        [Fact]
        public void AUserWithoutUserNameIsRefusedByTheRegister()
        {
            // Counted beforehand so the last assert can show that no password row was added.
            int users = _ureg.UserPasswords.GetCount();
            string[] boxes;
            using (var answerer = new DialogAnswerer { BoxAnswer = DialogResult.OK })
            {
                RunUserAdmin(
                    form =>
                    {
                        // A user created at company level with a name and password but no login.
                        Click(form, "btn_Com_NewUser");
                        Type(form, "txt_Usr_Name", "Nobody");
                        Type(form, "txt_Usr_PassWord", "hemmelig1");
                        Click(form, "btn_Usr_Save");
                    },
                    form => Click(form, "btn_Usr_Cancel"));
                // Copied before the answerer is disposed; Boxes holds the text of each box it
                // answered.
                boxes = answerer.Boxes.ToArray();
            }

            // Exactly one box was shown, and it carried this text.
            Assert.Equal(new[] { "The user has no login." }, boxes);
            Assert.Equal(users, _ureg.UserPasswords.GetCount());
        }
    }
}
