using System;
using BSyncSetup.core;
using Xunit;

namespace BSyncSetup.Tests
{
    public class ContractTests
    {
        [Fact]
        public void ContractCheckIsRefusedAndAnUnreachableServiceIsNoPass()
        {
            using (new StandIn(18081, "stubs/contractws.py"))
            {
                var refused = Assert.Throws<Exception>(() => CodexContractWSUtils.IsValidContract("setup", "setup", "CT-4242"));
                Assert.Contains("Falha ao fazer a validação do contrato!", refused.Message);
                Assert.Contains("CT-4242", refused.Message);
            }

            // Once the stub has stopped, the call still fails, but the message leaves out the
            // contract. That keeps an unreachable service apart from a refusal.
            var unreachable = Assert.ThrowsAny<Exception>(() => CodexContractWSUtils.IsValidContract("setup", "setup", "CT-4242"));
            Assert.DoesNotContain("CT-4242", unreachable.Message);
        }
    }
}
