/*
 * Lets the logged-in user list, create, edit and delete their own Task records through one XPO
 * Session that lives as long as the form. LoadTasks fills the list with the tasks whose Employee
 * name equals SecurityUtil.ClientSession.UserName, and stores each Task in its row's Tag.
 * Selecting a row or pressing 新增 calls ShowTask, which copies a task, or default values, into the
 * editors and remembers it in _task. SaveTask and DeleteTask act on _task, then reload the list
 * and refill the editors, so _task alone decides whether saving updates or inserts.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using TallaTor.Controls;
using TORTANIX.Access;
using TORTANIX.Util;

namespace TORTANIX.Client
{
    /// <summary>
    /// 日程安排：当前用户的日程（SchedulerData中的Task），新增、修改、删除
    /// </summary>
    public class SchedulerForm : Form
    {
        /// <summary>
        /// Every task that is loaded, created or deleted goes through this one session, so the Task
        /// objects in row Tags and in _task all belong to it.
        /// </summary>
        private readonly Session _session = new Session(DataBaseConst.Business);
        private readonly ListView _lvTask;
        private readonly TextBox _ttSubject;
        private readonly DateTimePicker _dtStart;
        private readonly DateTimePicker _dtFinish;
        private readonly CheckBox _ckAllDay;
        private readonly TextBox _ttLocation;
        private readonly TextBox _ttDescription;
        /// <summary>
        /// Task shown in the editors; null means the editors describe a new task that SaveTask will
        /// create.
        /// </summary>
        private Task _task;

        public SchedulerForm()
        {
            ClientSize = new Size(760, 480);
            // With MultiSelect off, SelectedItems[0] is the only selection. HideSelection false
            // keeps the chosen row highlighted while focus is in the editors below.
            _lvTask = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, HideSelection = false, MultiSelect = false };
            _lvTask.Columns.Add("主题", 200);
            _lvTask.Columns.Add("开始时间", 140);
            _lvTask.Columns.Add("结束时间", 140);
            _lvTask.Columns.Add("地点", 120);
            _lvTask.Columns.Add("全天", 50);
            _lvTask.SelectedIndexChanged += (sender, e) =>
            {
                // Deselecting also raises this event with zero items; that case is skipped, so the
                // editors keep the last task instead of clearing.
                if (_lvTask.SelectedItems.Count > 0) ShowTask(_lvTask.SelectedItems[0].Tag as Task);
            };
            var panel = new Panel { Dock = DockStyle.Bottom, Height = 150 };
            _ttSubject = new TextBox { Location = new Point(70, 10), Width = 300 };
            _ttLocation = new TextBox { Location = new Point(450, 10), Width = 200 };
            _dtStart = new DateTimePicker { Location = new Point(70, 40), Width = 180, Format = DateTimePickerFormat.Custom, CustomFormat = "yyyy-MM-dd HH:mm" };
            _dtFinish = new DateTimePicker { Location = new Point(330, 40), Width = 180, Format = DateTimePickerFormat.Custom, CustomFormat = "yyyy-MM-dd HH:mm" };
            _ckAllDay = new CheckBox { Location = new Point(530, 40), Text = "全天", AutoSize = true };
            _ttDescription = new TextBox { Location = new Point(70, 70), Size = new Size(580, 40), Multiline = true };
            var btnNew = new Button { Text = "新增", Location = new Point(70, 118), Size = new Size(75, 25) };
            var btnSave = new Button { Text = "保存", Location = new Point(155, 118), Size = new Size(75, 25) };
            var btnDelete = new Button { Text = "删除", Location = new Point(240, 118), Size = new Size(75, 25) };
            // 新增 only clears the editors and sets _task to null; nothing is created until 保存.
            btnNew.Click += (sender, e) => ShowTask(null);
            btnSave.Click += (sender, e) => SaveTask();
            btnDelete.Click += (sender, e) => DeleteTask();
            panel.Controls.AddRange(new Control[] {
                new Label { Text = "主题：", Location = new Point(10, 13), AutoSize = true }, _ttSubject,
                new Label { Text = "地点：", Location = new Point(400, 13), AutoSize = true }, _ttLocation,
                new Label { Text = "开始：", Location = new Point(10, 43), AutoSize = true }, _dtStart,
                new Label { Text = "结束：", Location = new Point(270, 43), AutoSize = true }, _dtFinish, _ckAllDay,
                new Label { Text = "内容：", Location = new Point(10, 73), AutoSize = true }, _ttDescription,
                btnNew, btnSave, btnDelete });
            // The Fill list is added before the bottom panel, so WinForms docks it last and it
            // takes only the space the 150-pixel panel leaves.
            Controls.Add(_lvTask);
            Controls.Add(panel);
            // The form opens with the list loaded and the editors in new-task mode.
            LoadTasks();
            ShowTask(null);
        }

        /// <summary>
        /// 当前用户对应的Employee，没有时新建（保存第一条日程时写入）
        /// </summary>
        private Employee GetEmployee()
        {
            var userName = SecurityUtil.ClientSession.UserName;
            // Matches Name exactly against the login name and takes the first match; a new
            // Employee is made in _session only when none matches.
            return _session.GetObjects<Employee>().FirstOrDefault(employee => employee.Name == userName)
                ?? new Employee(_session) { Name = userName };
        }

        private void LoadTasks()
        {
            var userName = SecurityUtil.ClientSession.UserName;
            _lvTask.Items.Clear();
            // The null check keeps tasks with no Employee out of the list. Sorting is by Created,
            // which holds the start time.
            foreach (var task in _session.GetObjects<Task>().Where(task => task.Employee != null && task.Employee.Name == userName).OrderBy(task => task.Created))
            {
                // Cell order must match the five column headers. The start column shows Created,
                // and AllDay appears as 是 or 否.
                var item = new ListViewItem(new[] { task.Subject, task.Created.ToString("yyyy-MM-dd HH:mm"), task.Finish.ToString("yyyy-MM-dd HH:mm"), task.Location, task.AllDay ? "是" : "否" }) { Tag = task };
                _lvTask.Items.Add(item);
            }
        }

        /// <summary>
        /// 显示日程，null为新日程
        /// </summary>
        private void ShowTask(Task task)
        {
            // _task is set before the editors are filled, so a later Save acts on this task.
            _task = task;
            _ttSubject.Text = task == null ? string.Empty : task.Subject;
            _ttLocation.Text = task == null ? string.Empty : task.Location;
            // A new task defaults to today from 09:00 to 10:00.
            _dtStart.Value = task == null ? DateTime.Today.AddHours(9) : task.Created;
            _dtFinish.Value = task == null ? DateTime.Today.AddHours(10) : task.Finish;
            _ckAllDay.Checked = task != null && task.AllDay;
            _ttDescription.Text = task == null ? string.Empty : task.Description;
        }

        private void SaveTask()
        {
            // A subject of only spaces counts as empty. Location is trimmed but may be left empty.
            if (_ttSubject.Text.Trim().Length == 0)
            {
                MsgBox.Show("请输入主题！", "提示");
                return;
            }
            // With no current task, a new Task is created in _session and owned by the current
            // user's Employee.
            var task = _task ?? new Task(_session) { Employee = GetEmployee() };
            task.Subject = _ttSubject.Text.Trim();
            task.Location = _ttLocation.Text.Trim();
            // The start picker writes to Created, the same field that LoadTasks sorts on and shows
            // as the start.
            task.Created = _dtStart.Value;
            task.Finish = _dtFinish.Value;
            task.AllDay = _ckAllDay.Checked;
            // The description is stored as typed, without trimming.
            task.Description = _ttDescription.Text;
            task.Save();
            // After the reload, ShowTask(task) keeps the saved task current, so a second Save
            // updates it rather than inserting a copy.
            LoadTasks();
            ShowTask(task);
        }

        private void DeleteTask()
        {
            if (_task == null)
            {
                MsgBox.Show("请选择要删除的日程！", "提示");
                return;
            }
            // Any answer other than Yes cancels the delete.
            if (MsgBox.Show("确定删除该日程吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            _task.Delete();
            LoadTasks();
            // The editors go back to a blank new task, so _task no longer refers to the deleted
            // object.
            ShowTask(null);
        }
    }
}
