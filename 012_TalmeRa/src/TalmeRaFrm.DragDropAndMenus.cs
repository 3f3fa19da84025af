/*
 * Lets the user color, select and drag installation rows in a grid, assign them to projects in a
 * tree, and manage projects and access from menus and buttons. A drag starts in
 * dataGridViewInst_MouseDown, which stores a drag box and the clicked installation;
 * dataGridViewInst_MouseMove starts DoDragDrop once the mouse leaves that box; the tree's
 * DragEnter and DragOver set the Copy effect and highlight the target node; treeProject_DragDrop
 * writes the new project to each selected row. The handlers share dragBoxFromMouseDown,
 * valueFromMouseDown, bMarking, TreeNodeItem and SelInstallation. Each handler that changes
 * installations writes them through InstManager and then starts backgroundWorker1 to reload,
 * unless a reload is already running.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

using FebUtil.DbInterface;
using FebUtil.Entities.BaseClasses;
using MelmeVik;
using FebUtil.Entities;
using FebGui.WinForms;

using FebUtil.Operations;
using FebUtil.DbInterface.IManager;


namespace TalmeRa
{
  public partial class TalmeRaFrm : FebDokBaseForm
  {

    /// <summary>
    /// Picks each cell's colors from its row's installation, and the first matching branch wins. So
    /// a row opened by someone is white on black even when the user has no edit rights, and a
    /// checked-out row is purple before rights or license are checked.
    /// </summary>
    private void dataGridViewInst_CellFormatting(object sender,
            DataGridViewCellFormattingEventArgs e)
    {
      // The row index is used directly as an index into the binding source list, so this relies on
      // the grid rows being in the same order as that list.
      FebInst_VM sel = ((FebInst_VM)(febInstVMBindingSource).List[e.RowIndex]);
      // Edit rights mean being the main user, being in the modifying or reading user list, or
      // being an admin in developer mode.
      bool canEdit = (sel.MainUser == FebDokInstance.FebDokUser ||
                      (sel.InternalInst.ModifyingUsersList.ContainsLogin(FebDokInstance.FebDokUser)) ||
                      (sel.InternalInst.ReadingUsersList.ContainsLogin(FebDokInstance.FebDokUser)) ||
                             (FebDokInstance.FebDokAdmin && FebDokInstance.DeveloperMode));

      if (!string.IsNullOrWhiteSpace(sel.OpenedByUser))
      {
        e.CellStyle.BackColor = Color.Black;
        e.CellStyle.ForeColor = Color.White;
      }
      else if (!string.IsNullOrWhiteSpace(sel.CheckedOutByUser))
      {
        e.CellStyle.BackColor = Color.White;
        e.CellStyle.ForeColor = Color.Purple;
      }
      else if (!sel.InternalInst.InstallationFileAsBlob & canEdit)
      {
        e.CellStyle.BackColor = Color.White;
        e.CellStyle.ForeColor = Color.Purple;
      }
      else if (!canEdit)
      {
        e.CellStyle.BackColor = Color.White;
        e.CellStyle.ForeColor = Color.DarkGray;
      }
      else if (FebLicenseInfo.IsFeatureOptionMismatch(sel.InternalInst.InstallationLicenseOption, sel.InternalInst.DesignBasis))
      {
        e.CellStyle.BackColor = Color.White;
        e.CellStyle.ForeColor = Color.Red;
      }
      else
      {
        e.CellStyle.BackColor = Color.White;
        e.CellStyle.ForeColor = Color.Black;
      }
    }

    #region Tree

    #region Methoden

    /// <summary>
    /// Assigns every selected grid row to the project under the drop point, changing both the
    /// in-memory installation and its database row. A drop on the node whose project Name is "root"
    /// clears the assignment instead, to an empty name and ID 0.
    /// </summary>
    private void treeProject_DragDrop(object sender, DragEventArgs e)
    {
      // get the drop location in client coordinates
      Point location = treeProject.PointToClient(new Point(e.X, e.Y));

      // if the drag effect is 'Copy' then continue
      if (e.Effect == DragDropEffects.Copy && treeProject.Nodes.Count > 0)
      {
        // get the tree node from the drop location
        TreeViewHitTestInfo hitTestInfo = treeProject.HitTest(location.X, location.Y);
        // A drop on empty tree space, away from any node, changes nothing.
        if (hitTestInfo.Node != null)
        {
          IProject selProject = (IProject)hitTestInfo.Node.Tag;
          string strProject = selProject.Name;
          if (strProject != "root")
          {
            // Resets the red highlight that DragOver gave this node.
            hitTestInfo.Node.ForeColor = Color.Black;
            foreach (DataGridViewRow row in dataGridViewInst.SelectedRows)
            {

              FebInst_VM sel = (FebInst_VM)row.DataBoundItem;
              sel.InternalInst.ProjectName = strProject;
              sel.InternalInst.ProjectId = ((IProject)hitTestInfo.Node.Tag).ID;

              // Only the two project columns are written, and the criteria limit the update to the
              // row with this installation's ID.
              Dictionary<FE_FebdokInstallation, object> set = new Dictionary<FE_FebdokInstallation, object>();
              set.Add(FE_FebdokInstallation.ProjectName, strProject);
              set.Add(FE_FebdokInstallation.ProjectId, ((IProject)hitTestInfo.Node.Tag).ID);
              InstManager.UpdateAll(set, CriteriaBase<FE_FebdokInstallation>.Equals(FE_FebdokInstallation.ID, sel.InternalInst.ID));
            }
            // If a reload is already running, none is started, so this change appears only with a
            // later reload.
            if (!this.backgroundWorker1.IsBusy)
            this.backgroundWorker1.RunWorkerAsync();
          }
          else
          {
            // Resets the blue highlight DragOver gives the root node; the rows below are
            // unassigned from any project.
            hitTestInfo.Node.ForeColor = Color.Black;
            foreach (DataGridViewRow row in dataGridViewInst.SelectedRows)
            {

              FebInst_VM sel = (FebInst_VM)row.DataBoundItem;
              sel.InternalInst.ProjectName = "";
              sel.InternalInst.ProjectId = 0;
              Dictionary<FE_FebdokInstallation, object> set = new Dictionary<FE_FebdokInstallation, object>();
              set.Add(FE_FebdokInstallation.ProjectName, "");
              set.Add(FE_FebdokInstallation.ProjectId, 0);
              InstManager.UpdateAll(set, CriteriaBase<FE_FebdokInstallation>.Equals(FE_FebdokInstallation.ID, sel.InternalInst.ID));
            }
            if (!this.backgroundWorker1.IsBusy)
            this.backgroundWorker1.RunWorkerAsync();
          }

        }
      }
    }

    /// <summary>
    /// Accepts whatever is dragged onto the tree as a copy; DragDrop acts only when the effect is
    /// Copy.
    /// </summary>
    private void treeProject_DragEnter(object sender, DragEventArgs e)
    {
      e.Effect = DragDropEffects.Copy;
    }

    /// <summary>
    /// Starts the drag only while the left button is held and the pointer has left the box set in
    /// MouseDown; DoDragDrop blocks until the drop or cancel.
    /// </summary>
    private void dataGridViewInst_MouseMove(object sender, MouseEventArgs e)
    {
      if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
      {
        // An empty box means the last MouseDown did not hit a grid cell, so no drag starts.
        if ((dragBoxFromMouseDown != Rectangle.Empty) &&
          !dragBoxFromMouseDown.Contains(e.X, e.Y))
        {

          DragDropEffects dropEffect = dataGridViewInst.DoDragDrop(
                valueFromMouseDown, DragDropEffects.Copy);
        }
      }
    }

    /// <summary>
    /// Double clicks and clicks while Ctrl or Shift is held (bMarking) are ignored here, so such
    /// clicks neither move the current row nor set a new drag box.
    /// </summary>
    private void dataGridViewInst_MouseDown(object sender, MouseEventArgs e)
    {
      if ((e.Button & MouseButtons.Left) == MouseButtons.Left && e.Clicks < 2 && !bMarking)
      {
        DataGridView.HitTestInfo hitTestInfo = dataGridViewInst.HitTest(e.X, e.Y);
        if (hitTestInfo.RowIndex != -1
             && hitTestInfo.ColumnIndex != -1)
        {
          // Moving the binding source makes the clicked row current and updates SelInstallation,
          // which btnAdmin_Click later works on.
          febInstVMBindingSource.Position = hitTestInfo.RowIndex;
          SelInstallation = ((FebInst_VM)febInstVMBindingSource.Current).InternalInst;
          valueFromMouseDown = SelInstallation;
          if (valueFromMouseDown != null)
          {
            // Remember the point where the mouse down occurred. 
            // The DragSize indicates the size that the mouse can move 
            // before a drag event should be started.                
            Size dragSize = SystemInformation.DragSize;

            // Create a rectangle using the DragSize, with the mouse position being
            // at the center of the rectangle.
            dragBoxFromMouseDown = new Rectangle(new Point(e.X - (dragSize.Width / 2),
                                                              e.Y - (dragSize.Height / 2)),
                              dragSize);
          }
        }
        else
          // Reset the rectangle if the mouse is not over a cell of the grid.
          dragBoxFromMouseDown = Rectangle.Empty;
      }
    }
    /// <summary>
    /// Highlights the node under the pointer, red for a project and blue for the node named "root",
    /// and stores it in TreeNodeItem so the next DragOver can turn it back to black.
    /// </summary>
    private void treeProject_DragOver(object sender, DragEventArgs e)
    {
      // set the drag drop effect to copy (move)
      e.Effect = DragDropEffects.Copy;
      // get the tree node of the drop location
      // get the client point position from the current position
      Point cp = treeProject.PointToClient(new Point(e.X, e.Y));

      // the node object at the drop location
      TreeViewHitTestInfo hitTestInfo = treeProject.HitTest(cp.X, cp.Y);
      // Over empty space the last highlighted node stays colored.
      if (hitTestInfo.Node != null)
      {
        // clear previously selected forecolor
        if (this.TreeNodeItem != null)
        {
          this.TreeNodeItem.ForeColor = System.Drawing.Color.Black;
        }

        // change the forecolor
        if (hitTestInfo.Node.Name != "root" && treeProject.Nodes.Count > 0)
        {
          hitTestInfo.Node.ForeColor = System.Drawing.Color.Red;
          this.TreeNodeItem = hitTestInfo.Node;
        }
        else if (hitTestInfo.Node.Name == "root" && treeProject.Nodes.Count > 0)
        {
          hitTestInfo.Node.ForeColor = System.Drawing.Color.Blue;
          this.TreeNodeItem = hitTestInfo.Node;
        }
      }
    }
    /// <summary>
    /// Clears the project assignment of every selected row, in memory and in the database, as a
    /// drop on the root node does.
    /// </summary>
    private void removeFromProjectToolStripMenuItem_Click(object sender, EventArgs e)
    {
      foreach (DataGridViewRow row in dataGridViewInst.SelectedRows)
      {

        FebInst_VM sel = (FebInst_VM)row.DataBoundItem;
        sel.InternalInst.ProjectName = "";
        sel.InternalInst.ProjectId = 0;
        Dictionary<FE_FebdokInstallation, object> set = new Dictionary<FE_FebdokInstallation, object>();
        set.Add(FE_FebdokInstallation.ProjectName, "");
        set.Add(FE_FebdokInstallation.ProjectId, 0);
        InstManager.UpdateAll(set, CriteriaBase<FE_FebdokInstallation>.Equals(FE_FebdokInstallation.ID, sel.InternalInst.ID));
      }
      if (!this.backgroundWorker1.IsBusy)
      this.backgroundWorker1.RunWorkerAsync();
    }
    #endregion

    #region ContextMenu

    /// <summary>
    /// Creates a project under the selected node after the name dialog, refusing a name already
    /// used by a direct child. A child of a project takes the parent's ID as PrevLevel and copies
    /// its Root and LicenseDepartmentId; otherwise all three start empty or zero. Installations
    /// picked in the dialog are then assigned to the new project.
    /// </summary>
    private void addProjectToolStripMenuItem_Click(object sender, EventArgs e)
    {
      AddProjectFrm frm = new AddProjectFrm();
      if (frm.ShowDialog() == DialogResult.OK)
      {
        Project proj = new Project();
        proj.Name = frm.strName;
        TreeNode AddNode = null;
        if (treeProject.SelectedNode != null)
        {
          foreach (TreeNode node in treeProject.SelectedNode.Nodes)
          {
            if (node.Text == proj.Name)
            {
              MessageBox.Show(FebText.GetRCString("IDS_MSG_ALREADY_EXIST", proj.Name), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
              return;
            }
          }
        }
        if (treeProject.SelectedNode != null && treeProject.Nodes.Count > 0 && treeProject.SelectedNode.Name != "root")
        {
          proj.PrevLevel = ((IProject)treeProject.SelectedNode.Tag).ID;
          proj.Root = ((IProject)treeProject.SelectedNode.Tag).Root;
          proj.LicenseDepartmentId = ((IProject)treeProject.SelectedNode.Tag).LicenseDepartmentId;
        }
        else
        {
          proj.PrevLevel = 0;
          proj.Root = 0;
          proj.LicenseDepartmentId = "";
        }
        // Insert gives proj its ID, which the root update and the node key below need.
        ureg.Projects.Insert(proj, true);
        // A project created directly under the root node is written a second time so its Root
        // equals its own new ID; for example, new ID 17 gets Root 17.
        if (treeProject.SelectedNode.Name == "root")
        {
          proj.LicenseDepartmentId = "";
          proj.Root = proj.ID;
          ureg.Projects.Update(proj, true);
        }
        // The node key is the project ID as text, which changeNameToolStripMenuItem_Click later
        // searches for.
        AddNode = treeProject.SelectedNode.Nodes.Add(proj.ID.ToString(), proj.Name);
        AddNode.Tag = proj;
        if (frm.AddList != null && frm.AddList.Count > 0)
        {
          Dictionary<FE_FebdokInstallation, object> set = new Dictionary<FE_FebdokInstallation, object>();
          set.Add(FE_FebdokInstallation.ProjectName, proj.Name);
          set.Add(FE_FebdokInstallation.ProjectId, proj.ID);

          InstManager.UpdateAll(set, frm.AddList);
        }
        treeProject.SelectedNode = AddNode;
      }
    }

    /// <summary>
    /// Only installations directly in the selected project are unassigned here; DeleteProject then
    /// removes the project, the tree is rebuilt and the root node selected.
    /// </summary>
    private void deleteProjectToolStripMenuItem_Click(object sender, EventArgs e)
    {
      foreach (IFebdokInstallation sel in InstManager.FindAll(CriteriaBase<FE_FebdokInstallation>.Equals(FE_FebdokInstallation.ProjectId, ((IProject)treeProject.SelectedNode.Tag).ID)))
      {
        sel.ProjectId = 0;
        sel.ProjectName = "";

        InstManager.Update(sel, false, true);
      }
      // The ID is read before FillTree replaces the tree nodes.
      int iDeletedID = ((IProject)treeProject.SelectedNode.Tag).ID;
      DeleteProject( iDeletedID);

      FillTree();
      treeProject.SelectedNode = treeProject.Nodes["root"];
    }
    /// <summary>
    /// Deletes the project first, then every project FindAll returns for its ID in the fifth
    /// argument, each in the same way, so the recursion stops once a lookup returns an empty list.
    /// </summary>
    private void DeleteProject(int DeletedID)
    {

      ureg.Projects.DeleteById(DeletedID);
      List<IProject> lstProjects = ureg.Projects.FindAll(null,null,null,null,DeletedID);
      if (lstProjects.Count > 0)
      {
        foreach (var proj in lstProjects)
        {
          DeleteProject(proj.ID);
        }
      }
    }

    #endregion
    /// <summary>
    /// A right click first selects the node under the pointer, so the context menu acts on that
    /// node; on empty space the earlier selection is kept.
    /// </summary>
    private void treeProject_MouseClick(object sender, MouseEventArgs e)
    {
      if (e.Button == MouseButtons.Right)
      {
        TreeViewHitTestInfo info = treeProject.HitTest(e.X, e.Y);
        if (info.Node != null)
        {
          treeProject.SelectedNode = info.Node;
        }
        this.contextMenuStrip2.Show((TreeView)sender, e.Location);
      }
    }
    #endregion

    #region Button-Aktionen

    /// <summary>
    /// bMarking stays true while a Ctrl or Shift key combination is down and keeps MouseDown from
    /// changing the current row.
    /// </summary>
    private void dataGridViewInst_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.Control || e.Shift) bMarking = true;
    }

    /// <summary>
    /// Any key release clears the flag, not just Ctrl or Shift.
    /// </summary>
    private void dataGridViewInst_KeyUp(object sender, KeyEventArgs e)
    {
      bMarking = false;
    }


    #endregion

    /// <summary>
    /// Renames the selected project after the dialog. Names are checked against all children of the
    /// parent, including the node itself, so keeping the same name shows the already-exists
    /// message.
    /// </summary>
    private void changeNameToolStripMenuItem_Click(object sender, EventArgs e)
    {
      AddProjectFrm frm = new AddProjectFrm();
      frm.bChange = true;
      frm.strName = this.treeProject.SelectedNode.Text;
      if (frm.ShowDialog() == DialogResult.OK)
      {
        if (treeProject.SelectedNode != null)
        {
          foreach (TreeNode node in treeProject.SelectedNode.Parent.Nodes)
          {
            if (node.Text == frm.strName)
            {
              MessageBox.Show(FebText.GetRCString("IDS_MSG_ALREADY_EXIST", frm.strName), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
              return;
            }
          }
        }
        this.treeProject.Name = frm.strName;
        ((IProject)treeProject.SelectedNode.Tag).Name = frm.strName;
        // The project is saved and the tree rebuilt, then nodes whose key equals the project ID
        // are searched under the first top-level node.
        ureg.Projects.Update((IProject)treeProject.SelectedNode.Tag, true);
        FillTree();
        // Any error while reselecting the node is ignored.
        try
        {
          TreeNode[] searchedNode = treeProject.Nodes[0].Nodes.Find(((IProject)treeProject.SelectedNode.Tag).ID.ToString(), true);
          if (searchedNode.Length > 0)
          {
            // Each match is selected, expanded and checked in turn, so the last match stays
            // selected.
            for (int i = 0; i < searchedNode.Length; i++)
            {
              treeProject.SelectedNode = searchedNode[i];
              treeProject.SelectedNode.Expand();
              treeProject.SelectedNode.Checked = true;
            }
          }
        }
        catch { }
      }
    }

    /// <summary>
    /// Opens the installation picker with the selected project's current installations; those in
    /// AddList get this project's name and ID, those in ClrList lose any project.
    /// </summary>
    private void addProjectToolStripMenuItem_Click_1(object sender, EventArgs e)
    {
      AddInstFrm frm = new AddInstFrm();
      List<IFebdokInstallation> SelList = new List<IFebdokInstallation>();
      SelList = ureg.FebdokInstallations.FindAll(ProjectId: ((IProject)treeProject.SelectedNode.Tag).ID);
      frm.GetForProject = true;
      frm.SelList = SelList;
      if (frm.ShowDialog() == DialogResult.OK)
      {
        if (frm.AddList.Count > 0)
        {
          Dictionary<FE_FebdokInstallation, object> set = new Dictionary<FE_FebdokInstallation, object>();
          set.Add(FE_FebdokInstallation.ProjectName, ((IProject)treeProject.SelectedNode.Tag).Name);
          set.Add(FE_FebdokInstallation.ProjectId, ((IProject)treeProject.SelectedNode.Tag).ID);

          InstManager.UpdateAll(set, frm.AddList);
        }
        if (frm.ClrList.Count > 0)
        {
          Dictionary<FE_FebdokInstallation, object> set = new Dictionary<FE_FebdokInstallation, object>();
          set.Add(FE_FebdokInstallation.ProjectName, "");
          set.Add(FE_FebdokInstallation.ProjectId, 0);

          InstManager.UpdateAll(set, frm.ClrList);
        }
        if (!this.backgroundWorker1.IsBusy)
        this.backgroundWorker1.RunWorkerAsync();
      }
    }

    /// <summary>
    /// Edits owner and access lists of the selected installation, showing the current user as owner
    /// when none is set. The option to apply the result to all own installations is offered only to
    /// the owner.
    /// </summary>
    private void btnAdmin_Click(object sender, EventArgs e)
    {
      TalmeRa.InstUserAccess frm = new InstUserAccess();
      if (string.IsNullOrWhiteSpace(this.SelInstallation.MainUser))
        frm.UserName = FebDokInstance.FebDokUser;
      else
        frm.UserName = this.SelInstallation.MainUser;
      frm.LstModUsers = this.SelInstallation.ModifyingUsersList;
      frm.LstReadUsers = this.SelInstallation.ReadingUsersList;
      frm.bShowSetOwnAll = ((this.SelInstallation.MainUser == FebDokInstance.FebDokUser));
      if (frm.ShowDialog() == DialogResult.OK)
      {
        Dictionary<FE_FebdokInstallation, object> set = new Dictionary<FE_FebdokInstallation, object>();
        set.Add(FE_FebdokInstallation.MainUser, frm.UserName);
        // Both user lists are stored as the text their ToString returns.
        set.Add(FE_FebdokInstallation.ModifyingUsersList, frm.LstModUsers.ToString());
        set.Add(FE_FebdokInstallation.ReadingUsersList, frm.LstReadUsers.ToString());

        InstManager.UpdateAll(set, CriteriaBase<FE_FebdokInstallation>.Equals(FE_FebdokInstallation.ID, this.SelInstallation.ID));
        if (frm.bSetOwnAll)
        {
          // This writes the same owner and lists to every installation the current user owns; if
          // the dialog named a new owner, all of them move to that owner.
          InstManager.UpdateAll(set, CriteriaBase<FE_FebdokInstallation>.Equals(FE_FebdokInstallation.MainUser, FebDokInstance.FebDokUser));
        }
        if (!this.backgroundWorker1.IsBusy)
        this.backgroundWorker1.RunWorkerAsync();
      }
    }

    /// <summary>
    /// Sets the own-installations filter, marks the active button with the image, and reloads.
    /// </summary>
    private void btn_Own_Click(object sender, EventArgs e)
    {
      bShowOwn = true;
      btn_Own.Image = TalmeRa.Properties.Resources.velg1;
      btn_All.Image = null;
      if (!this.backgroundWorker1.IsBusy)
      this.backgroundWorker1.RunWorkerAsync();
    }

    /// <summary>
    /// Turns the filter off, moves the mark to the all button, and reloads.
    /// </summary>
    private void btn_All_Click(object sender, EventArgs e)
    {
      bShowOwn = false;
      btn_Own.Image = null;
      btn_All.Image = TalmeRa.Properties.Resources.velg1;
      if (!this.backgroundWorker1.IsBusy)
      this.backgroundWorker1.RunWorkerAsync();
    }

    /// <summary>
    /// Runs the search when the box is left by Tab, as reported by FebEdit.TabPressed.
    /// </summary>
    private void txtSearch_Leave(object sender, EventArgs e)
    {
      if (FebEdit.TabPressed)
      {
        btnSearch_Click(sender, e);
      }
    }

    /// <summary>
    /// Printing is enabled only while the first tab page is shown.
    /// </summary>
    private void tabControl1_Selected(object sender, TabControlEventArgs e)
    {
      if (this.tabControl1.SelectedTab == this.tabPage1)
      {
        this.btnInstPrint.Enabled = true;
      }
      else
        this.btnInstPrint.Enabled = false;
    }

    /// <summary>
    /// The four navigation buttons move the current row through the binding source.
    /// </summary>
    private void btnFebFirst_Click(object sender, EventArgs e)
    {
      febInstVMBindingSource.MoveFirst();
    }
    private void btnFebPrevious_Click(object sender, EventArgs e)
    {
      febInstVMBindingSource.MovePrevious();
    }
    private void btnFebNext_Click(object sender, EventArgs e)
    {
      febInstVMBindingSource.MoveNext();
    }
    private void btnFebLast_Click(object sender, EventArgs e)
    {
      febInstVMBindingSource.MoveLast();
    }

    /// <summary>
    /// The box holds a one-based row number while Position is zero-based; typing 3 selects the row
    /// at position 2.
    /// </summary>
    private void txtFebPos_KeyUp(object sender, KeyEventArgs e)
    {
      if (txtFebPos.Text != "")
      {
        febInstVMBindingSource.Position = txtFebPos.IntegerValue - 1;
      }
    }


    /// <summary>
    /// Opens the installation on double click, except on the header row (index -1), for admins, or
    /// when the open button is disabled.
    /// </summary>
    private void dataGridViewInst_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
      if (e.RowIndex < 0)
        return;
      if (FebDokInstance.FebDokAdmin)
      {

        return;
      }
      if (!this.btnOpenInst.Enabled)
        return;

      if (febInstVMBindingSource.Current != null)
      {
        btnOpenInst_Click(sender, e);
      }
    }

    /// <summary>
    /// Verwendete Ressourcen bereinigen.
    /// </summary>
    /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
    protected override void Dispose(bool disposing)
    {
      // Components are disposed only on explicit disposal, not during finalization.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
  }
}
