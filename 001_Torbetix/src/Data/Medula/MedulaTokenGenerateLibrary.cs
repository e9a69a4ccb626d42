using System;
using System.Collections.Generic;
using System.IdentityModel.Tokens.Jwt;
using System.Security.Claims;
using Microsoft.IdentityModel.Tokens;

namespace Torbetix.Data
{
    /// <summary>
    /// Bearer token of the label service for a pharmacy GLN, signed like dalPlusWeb.GetTokenGenerate.
    /// Konfigurasyon keeps it for the life of the process, so it lasts a day.
    /// </summary>
    public class MedulaTokenGenerateLibrary
    {
        public string _Token { get; private set; }

        public MedulaTokenGenerateLibrary(string gln, string kullanici, string sifre)
        {
            var securityKey = new SymmetricSecurityKey(System.Text.Encoding.UTF8.GetBytes("YOUR_JWT_SIGNING_KEY_PLACEHOLDER_VALUE"));
            var claims = new List<Claim> { new Claim("gln", gln ?? "") };
            if (!string.IsNullOrEmpty(kullanici))
                claims.Add(new Claim("user", kullanici));

            var token = new JwtSecurityToken(
                    issuer: "WelvotroPlus",
                    audience: "Everyone",
                    claims: claims,
                    notBefore: DateTime.UtcNow,
                    expires: DateTime.UtcNow.AddDays(1),
                    signingCredentials: new SigningCredentials(securityKey, SecurityAlgorithms.HmacSha256)
                );
            _Token = new JwtSecurityTokenHandler().WriteToken(token);
        }
    }
}
