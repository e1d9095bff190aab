/*
 * XPO persistent classes for scheduler appointments and the employee each one belongs to. Each
 * public field is a mapped member of an XPObject bound to a Session. Description, Recurrence,
 * Reminder and Employee.Name carry unlimited size. Task refers to its Employee as an object
 * reference.
 */
using System;

using DevExpress.Xpo;

namespace TORTANIX.Client
{
    public class Task : XPObject
    {
        public Task(Session session) : base(session) { }
        public bool AllDay;
        [Size(SizeAttribute.Unlimited)]
        public string Description;
        public DateTime Finish;
        public int Label;
        public string Location;
        [Size(SizeAttribute.Unlimited)]
        public string Recurrence;
        [Size(SizeAttribute.Unlimited)]
        public string Reminder;
        public DateTime Created;
        public int Status;
        public string Subject;
        public int AppointmentType;
        public Employee Employee;
    }
    public class Employee : XPObject
    {
        public Employee(Session session) : base(session) { }
        [Size(SizeAttribute.Unlimited)]
        public string Name;
    }
}
