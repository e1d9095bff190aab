/*
 * Uses the bookmarks and child tables of ProjectApplyPlan unchanged and saves the application to
 * the BureauLevelProject table instead.
 */
namespace TORTANIX.Model.Word
{
    /// <summary>
    /// 委级课题申报书：与计划书相同的书签与子表，存入 BureauLevelProject
    /// </summary>
    public class ProjectApply : ProjectApplyPlan
    {
        public ProjectApply(string fileName)
            : base(fileName)
        {
            this.TableName = "BureauLevelProject";
        }
    }
}
