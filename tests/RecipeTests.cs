/*
 * Reads recipes and their steps through the formation, work-step, DCR, discharge and division
 * managers. Each test empties its own table, inserts rows with raw SQL through Database, and then
 * checks full listings, lookups by name or recipe id, null columns and row order. The inserted
 * rows always include one with NULLs, so the tests also check how nullable columns are mapped.
 */
using System.Collections.Generic;
using System.Linq;
using RentaRen.BLL.Entities;
using RentaRen.BLL.Manager;
using RentaRen.BLL.manager;
using Xunit;

namespace RentaRen.BLL.Tests
{
    /// <summary>
    /// Recipes and their steps, read through the managers from rows put in with SQL.
    /// </summary>
    public class RecipeTests
    {
        /// <summary>
        /// The CreateTime and UpdateTime values that the recipe inserts share, spliced into their
        /// VALUES lists by interpolation.
        /// </summary>
        private const string Times = "'2026-12-01 08:00:00', '2026-12-02 08:00:00'";

        [Fact]
        public void FormationRecipesReadAllAndByName()
        {
            Database.Execute("DELETE FROM FormationRecipe");
            Database.Execute($@"INSERT INTO FormationRecipe (Id, Name, Description, Valid, Version, GlobalProtectId, VacuumPlan, CreateTime, UpdateTime)
                VALUES ('F1', '化成A', NULL, 1, 3, 7, 'P1', {Times}), ('F2', '化成B', '备用', 0, NULL, 0, NULL, {Times})");
            FormationRecipeManager manager = new FormationRecipeManager();

            IList<FormationRecipe> all = manager.SelectAllFormationRecipes();
            Assert.Equal(new[] { "F1", "F2" }, all.Select(r => r.Id));
            // The Valid column, stored as 1 or 0, comes back as a bool.
            Assert.Equal(new[] { true, false }, all.Select(r => r.Valid));
            FormationRecipe recipe = manager.SelectByName("化成A");
            Assert.Null(recipe.Description);
            Assert.Equal(3, recipe.Version);
            // GlobalProtectId is read as a long, so the expected value is written 7L to make the
            // comparison match types.
            Assert.Equal(7L, recipe.GlobalProtectId);
            Assert.Equal("P1", recipe.VacuumPlan);
            // An unknown recipe name gives null rather than an exception.
            Assert.Null(manager.SelectByName("化成Z"));
        }

        [Fact]
        public void WorkStepsReadAllAndByRecipeInOrder()
        {
            Database.Execute("DELETE FROM WorkStep");
            Database.Execute(@"INSERT INTO WorkStep (Id, RecipeId, OrderNumber, Current, OffVoltage, ShortCheckTime, Stroke)
                VALUES ('S1', 'F1', 2, 1.5, 4.2, 0.5, '充电'), ('S2', 'F1', 1, 0.5, NULL, NULL, '静置'), ('S3', 'F2', 1, 2, 3.0, NULL, '放电')");
            WorkStepManager manager = new WorkStepManager();

            Assert.Equal(3, manager.SelectAllWorkSteps().Count);
            IList<WorkStep> steps = manager.SelectByRecipeId("F1");
            // Rows for one recipe come back by OrderNumber: S2 (order 1) comes before S1 (order
            // 2), although S1 was inserted first. S3 belongs to F2 and is left out.
            Assert.Equal(new[] { "S2", "S1" }, steps.Select(s => s.Id));
            Assert.Equal(new double?[] { 0.5, 1.5 }, steps.Select(s => s.Current));
            // The NULL OffVoltage of S2 comes back as null, not 0.
            Assert.Equal(new double?[] { null, 4.2 }, steps.Select(s => s.OffVoltage));
            // ShortCheckTime is read as a float, so the expected value is 0.5f.
            Assert.Equal(0.5f, steps[1].ShortCheckTime);
            Assert.Equal("充电", steps[1].Stroke);
        }

        [Fact]
        public void DcrRecipesReadAllAndByName()
        {
            Database.Execute("DELETE FROM DcrRecipe");
            Database.Execute($@"INSERT INTO DcrRecipe (Id, Name, RecipeType, CreatorName, Valid, CreateTime, UpdateTime)
                VALUES ('D1', 'DCR-A', 1, 'admin', 1, {Times}), ('D2', 'DCR-B', NULL, NULL, 0, {Times})");
            DcrRecipeManager manager = new DcrRecipeManager();

            IList<DcrRecipe> all = manager.SelectAllDcrRecipes();
            Assert.Equal(new[] { "D1", "D2" }, all.Select(r => r.Id));
            Assert.Equal(new[] { true, false }, all.Select(r => r.Valid));
            DcrRecipe recipe = manager.SelectByName("DCR-B");
            Assert.Null(recipe.RecipeType);
            Assert.Null(recipe.CreatorName);
            Assert.Null(manager.SelectByName("DCR-Z"));
        }

        [Fact]
        public void DcrStepsReadAllAndByRecipe()
        {
            Database.Execute("DELETE FROM DcrStep");
            Database.Execute(@"INSERT INTO DcrStep (Id, RecipeId, StepName, StepNo, CurrentValue, Duration, SamplePoint)
                VALUES ('T1', 'D1', '放电', 2, 10.5, 30, 1), ('T2', 'D1', '静置', 1, 0, 10, NULL), ('T3', 'D2', '放电', 1, 5, 20, 2)");
            DcrStepManager manager = new DcrStepManager();

            IList<DcrStep> all = manager.SelectAllDcrSteps();
            // The full listing comes back as T2, T1, T3, matching RecipeId and then StepNo: D1
            // step 1, D1 step 2, D2 step 1.
            Assert.Equal(new[] { "T2", "T1", "T3" }, all.Select(s => s.Id));
            Assert.Equal(new[] { "D1", "D1", "D2" }, all.Select(s => s.RecipeId));
            Assert.Equal(new[] { "静置", "放电", "放电" }, all.Select(s => s.StepName));
            Assert.Equal(new int?[] { 1, 2, 1 }, all.Select(s => s.StepNo));
            Assert.Equal(new double?[] { 0, 10.5, 5 }, all.Select(s => s.CurrentValue));
            Assert.Equal(new double?[] { 10, 30, 20 }, all.Select(s => s.Duration));
            IList<DcrStep> steps = manager.SelectByRecipeId("D1");
            Assert.Equal(new[] { "静置", "放电" }, steps.Select(s => s.StepName));
            // SamplePoint NULL for T2 comes back as null. T1's stored 1 comes back as 1.0.
            Assert.Equal(new double?[] { null, 1 }, steps.Select(s => s.SamplePoint));
            Assert.Equal(30, steps[1].Duration);
        }

        [Fact]
        public void DischargeRecipesReadAllAndByName()
        {
            Database.Execute("DELETE FROM DischargeRecipe");
            Database.Execute($@"INSERT INTO DischargeRecipe (Id, RecipeName, Frequency, Description, Valid, CreateTime, UpdateTime)
                VALUES ('R1', '放电A', 2, '首检', 1, {Times}), ('R2', '放电B', NULL, NULL, 0, {Times})");
            DischargeRecipeManager manager = new DischargeRecipeManager();

            IList<DischargeRecipe> all = manager.SelectAllDischargeRecipes();
            Assert.Equal(new[] { "R1", "R2" }, all.Select(r => r.Id));
            Assert.Equal(new[] { true, false }, all.Select(r => r.Valid));
            // A NULL Frequency stays null when looked up by name.
            Assert.Null(manager.SelectByName("放电B").Frequency);
            Assert.Equal("首检", manager.SelectByName("放电A").Description);
            // An unknown name gives null.
            Assert.Null(manager.SelectByName("放电Z"));
        }

        [Fact]
        public void DivisionRecipesReadAllAndByName()
        {
            Database.Execute("DELETE FROM DivisionRecipe");
            Database.Execute($@"INSERT INTO DivisionRecipe (Id, RecipeName, Version, EditorName, Valid, CreateTime, UpdateTime)
                VALUES ('V1', '分容A', 1, 'admin', 0, {Times}), ('V2', '分容B', NULL, NULL, 1, {Times})");
            DivisionRecipeManager manager = new DivisionRecipeManager();

            IList<DivisionRecipe> all = manager.SelectAllDivisionRecipes();
            Assert.Equal(new[] { "V1", "V2" }, all.Select(r => r.Id));
            // Valid comes back per row in Id order, so V1 (stored 0) is false and V2 (stored 1) is
            // true.
            Assert.Equal(new[] { false, true }, all.Select(r => r.Valid));
            Assert.Equal("admin", manager.SelectByName("分容A").EditorName);
            // The NULL Version of the second recipe comes back as null.
            Assert.Null(manager.SelectByName("分容B").Version);
            Assert.Null(manager.SelectByName("分容Z"));
        }
    }
}
