using System;
using System.Linq;
using ObreBex.Core;
using ObreBex.Core.BusinessLogic.BusinessObjects;
using ObreBex.Core.BusinessLogic.Helpers;
using ObreBex.Core.Security;
using Xunit;

namespace ObreBex.Tests
{
    public class DatabaseTests : DatabaseFixture
    {
        private static SPORTSGAME NewSportsGame()
        {
            var game = new SPORTSGAME { Name = "Hry", Place = "Brno", DoingFrom = new DateTime(2024, 6, 1), DoingTo = new DateTime(2024, 6, 3), CategoryDate = new DateTime(2024, 6, 1) };
            DBContextHelper.DataContext.SPORTSGAMEs.InsertOnSubmit(game);
            DBContextHelper.DataContext.SubmitChanges();
            Credentials.CurrentSportsGame = game;
            return game;
        }

        [Fact]
        public void ExpeditionIsSavedReadAndDeletedThroughTheStoredProcedure()
        {
            var game = NewSportsGame();
            var bo = new ExpeditionBO();
            var expedition = bo.GetForSave(null);
            expedition.Name = "Výprava Morava";
            expedition.ShortCut = "MOR";
            expedition.Limit = 5;
            expedition.Tsakt = DateTime.Now;
            Assert.True(bo.Save(expedition));
            Assert.NotEqual(0, expedition.ID);

            var other = NewContext();
            var read = other.EXPEDITIONs.Single(e => e.ID == expedition.ID);
            Assert.Equal("Výprava Morava", read.Name);
            Assert.Equal(game.ID, read.SPORTSGAME_ID);
            Assert.Equal("Hry", other.SPORTSGAMEs.First(g => g.ID == game.ID).Name);

            expedition.Company = "Firma";
            bo.Save(expedition);
            Assert.Equal("Firma", NewContext().EXPEDITIONs.Single(e => e.ID == expedition.ID).Company);

            ExpeditionBO.Delete(expedition);
            Assert.Empty(NewContext().EXPEDITIONs.Where(e => e.ID == expedition.ID));
        }
    }
}
