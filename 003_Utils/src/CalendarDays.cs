/*
 * Pairs a workday identifier with an assigned value and its AssignedType.
 */
namespace Utils
{
    public struct CalendarDays
    {
        public AssignedType AssignedType;
        public string Assigned;
        public string WorkdayId;
    }
}
