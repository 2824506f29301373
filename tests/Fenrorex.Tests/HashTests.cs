/*
 * Checks that Hash.VerifyHash accepts the seeded SHA1 hash for the empty password only, rejects an
 * empty stored hash, and accepts what Hash.ComputeHash produced for the same input.
 */
using Fenrorex.Data;
using Xunit;

namespace Fenrorex.Tests
{
    public class HashTests
    {
        [Fact]
        public void SeededAdminHashVerifiesOnlyTheEmptyPassword()
        {
            Assert.True(Hash.VerifyHash("", "SHA1", "9vntO4f7S5pzd8uNHeR8ypRwlMapx4xIKg4="));
            Assert.False(Hash.VerifyHash("x", "SHA1", "9vntO4f7S5pzd8uNHeR8ypRwlMapx4xIKg4="));
            Assert.False(Hash.VerifyHash("", "SHA1", ""));
            Assert.True(Hash.VerifyHash("abc", "SHA1", Hash.ComputeHash("abc", "SHA1", null)));
        }
    }
}
