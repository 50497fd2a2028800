/*
 * Maps the aspnet_Applications table, keyed on ApplicationId. ApplicationName and
 * LoweredApplicationName are required, and both of them plus Description are limited to 256
 * characters.
 */
using System;
using System.Data.Entity.ModelConfiguration;
using DalveLix.Models;

namespace DalveLix.Models.Mapping
{
    public class aspnet_ApplicationsMap : EntityTypeConfiguration<aspnet_Applications>
    {
        /// <summary>
        /// HasKey is needed because ApplicationId matches neither Entity Framework's Id convention
        /// nor its type-name-plus-Id convention.
        /// </summary>
        public aspnet_ApplicationsMap()
        {
            // Primary Key
            this.HasKey(t => t.ApplicationId);

            // Properties
            this.Property(t => t.ApplicationName)
                .IsRequired()
                .HasMaxLength(256);

            // IsRequired makes the column non-nullable, and a null value fails validation on save.
            this.Property(t => t.LoweredApplicationName)
                .IsRequired()
                .HasMaxLength(256);

            this.Property(t => t.Description)
                .HasMaxLength(256);

            // Table & Column Mappings
            this.ToTable("aspnet_Applications");
            this.Property(t => t.ApplicationName).HasColumnName("ApplicationName");
            this.Property(t => t.LoweredApplicationName).HasColumnName("LoweredApplicationName");
            this.Property(t => t.ApplicationId).HasColumnName("ApplicationId");
            this.Property(t => t.Description).HasColumnName("Description");
        }
    }
}
