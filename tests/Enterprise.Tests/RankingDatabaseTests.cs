/*
 * Exercises the municipality ranking business layer against the database, signed in as admin.
 * Votes are stored once per address and count only after they are confirmed by their ID.
 * Unconfirmed votes can be set aside so their address may vote again. Searches filter the seeded
 * municipalities by province and kind, and a category typed with surrounding spaces resolves to
 * the stored one.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using LORLARIA.RG.N1504.BL;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// Part 039 over the database (database/039_ranking.sql) through the stand-in, as DatabaseTests.
    /// </summary>
    public class RankingDatabaseTests
    {
        [Fact]
        public void VoteIsRecordedOncePerAddressAndCountsWhenConfirmedByItsLink()
        {
            TestEnvironment environment = new TestEnvironment();
            environment.SignIn("admin");
            RankingGmin ranking = new RankingGmin(environment);
            long gminaID;
            using (SqlConnection connection = new SqlConnection(environment.DriverConfig["MSSQL"].Params["connectionString"].Value))
            {
                // The municipalities come in as data; the plug-in only edits them.
                SqlCommand command = new SqlCommand("INSERT INTO \"PIRG1504_Gmina\"(\"Nazwa\", \"IsActive\", \"LiczbaGlosow\") VALUES (@Nazwa, true, 0) RETURNING \"ID\"", connection);
                command.Parameters.AddWithValue("@Nazwa", "Gmina " + Guid.NewGuid().ToString("N").Substring(0, 12));
                connection.Open();
                // ExecuteScalar returns the ID given back by RETURNING, which Restore then loads
                // as a business object.
                gminaID = Convert.ToInt64(command.ExecuteScalar());
            }
            LORLARIA.RG.N1504.BL.BO.Gmina gmina = ranking.Gmina.Restore(gminaID);
            string email = "wyborca" + Guid.NewGuid().ToString("N").Substring(0, 12) + "@test.example";

            int glosID = ranking.Gmina.Glosuj(email, gmina, "http://localhost/ranking.html");

            Assert.True(glosID > 0);
            // The same address in upper case is taken as a duplicate and yields -1, so addresses
            // compare without regard to case.
            Assert.Equal(-1, ranking.Gmina.Glosuj(email.ToUpperInvariant(), gmina, "http://localhost/ranking.html"));
            // An address with no at sign is rejected with 0, which is neither a vote ID nor the
            // duplicate code.
            Assert.Equal(0, ranking.Gmina.Glosuj("bez-malpy", gmina, "http://localhost/ranking.html"));
            // Until it is confirmed, the vote is not in the municipality's count.
            Assert.Equal(0, ranking.ViewGmina.Restore(gminaID).LiczbaGlosow);
            Assert.True(ranking.Gmina.PotwierdzGlos(email, gminaID, glosID));
            // Confirming the same vote twice fails the second time, so the count rises by exactly
            // one.
            Assert.False(ranking.Gmina.PotwierdzGlos(email, gminaID, glosID));
            Assert.Equal(1, ranking.ViewGmina.Restore(gminaID).LiczbaGlosow);
        }

        [Fact]
        public void MunicipalitiesAreSearchedByProvinceAndKind()
        {
            TestEnvironment environment = new TestEnvironment();
            environment.SignIn("admin");
            RankingGmin ranking = new RankingGmin(environment);
            LORLARIA.RG.N1504.BL.BO.Gmina.Search search = new LORLARIA.RG.N1504.BL.BO.Gmina.Search();
            search.WojewodztwoID = ranking.Wojewodztwo.Restore().First(w => w.Value == "małopolskie").ID;
            search.RodzajGminyID = ranking.RodzajGminy.Restore().First(r => r.Value == "gmina wiejska").ID;

            // Expects exactly these two seeded municipalities, in this order.
            Assert.Equal(new[] { "Poronin", "Zielonki" }, ranking.Gmina.Restore(search).Select(g => g.Nazwa));
        }

        [Fact]
        public void VotesMailedButNotConfirmedAreSetAsideSoTheirAddressesMayVoteAgain()
        {
            TestEnvironment environment = new TestEnvironment();
            environment.SignIn("admin");
            RankingGmin ranking = new RankingGmin(environment);
            LORLARIA.RG.N1504.BL.BO.Gmina gmina = ranking.Gmina.RestoreByNazwa("Skawina").Single();
            string unconfirmed = "wyborca" + Guid.NewGuid().ToString("N").Substring(0, 12) + "@test.example";
            string confirmed = "wyborca" + Guid.NewGuid().ToString("N").Substring(0, 12) + "@test.example";
            ranking.Gmina.Glosuj(unconfirmed, gmina, null);
            // The vote ID returned by Glosuj goes straight into PotwierdzGlos, so only this
            // address's vote is confirmed.
            Assert.True(ranking.Gmina.PotwierdzGlos(confirmed, gmina.ID, ranking.Gmina.Glosuj(confirmed, gmina, null)));

            // After this, the unconfirmed address may vote again (positive ID), while the
            // confirmed one is still a duplicate (-1).
            ranking.Gmina.BackupNotConfirmed();

            Assert.True(ranking.Gmina.Glosuj(unconfirmed, gmina, null) > 0);
            Assert.Equal(-1, ranking.Gmina.Glosuj(confirmed, gmina, null));
        }

        [Fact]
        public void ACategoryTypedAgainIsTheStoredOne()
        {
            TestEnvironment environment = new TestEnvironment();
            environment.SignIn("admin");
            RankingGmin ranking = new RankingGmin(environment);
            LORLARIA.RG.N1504.BL.BO.Categorization province = (LORLARIA.RG.N1504.BL.BO.Categorization)ranking.Categorizatoin.New();
            province.TypeID = Dictionary.Category.Wojewodztwo;
            // The value carries spaces around a name that already exists among the provinces.
            province.Value = " małopolskie ";

            Assert.True(ranking.Categorizatoin.Create(province));
            // Create succeeds yet adds no second province: the object takes the ID of the stored,
            // trimmed entry.
            Assert.Equal(ranking.Wojewodztwo.Restore().Single(w => w.Value == "małopolskie").ID, province.ID);
        }
    }
}
