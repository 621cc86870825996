-- Controles de usuario del ERP (UserControls) y sus ayudas: archivos digitales de los documentos
-- (ucArchivosDigitales, archivo_digitalEntities), plantillas (scEntities.SYS_PLANTILLAS), lista de
-- entidades (UCLISTAENTIDAD) y documentos pendientes por pagar y por cobrar que UCBANCOS busca
-- (directamente o por BCO_Documentos_CXP).
-- Cuentas por pagar y por cobrar son tablas de los módulos CXP y CXC: aquí en su forma más simple.

-- Archivos adjuntos de los documentos de bancos.
CREATE TABLE IF NOT EXISTS Archivos_BCO (
  id BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  cia VARCHAR(10) NULL,
  suc BIGINT NULL,
  doc VARCHAR(20) NULL,
  cod VARCHAR(20) NULL,
  nombre VARCHAR(255) NOT NULL,
  extension VARCHAR(20) NULL,
  archivo LONGBLOB NULL,
  modulo VARCHAR(10) NULL,
  fecha DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  KEY IX_Archivos_BCO_DOC (doc, cod)
);

-- Plantillas de archivos del sistema; la 9 es la hoja de transferencias que llena BCO_Transferencias
-- (título en C3, encabezado en la fila 8, datos desde la 9).
CREATE TABLE IF NOT EXISTS SYS_PLANTILLAS (
  id INT NOT NULL PRIMARY KEY,
  nombre VARCHAR(100) NOT NULL,
  archivo LONGBLOB NULL
);
INSERT IGNORE INTO SYS_PLANTILLAS (id, nombre, archivo) VALUES
  (9, 'TRANSFERENCIAS BANCARIAS (EXCEL)', FROM_BASE64('UEsDBBQAAAAIAC1yjV3LBctA/QAAAL8BAAAPAAAAeGwvd29ya2Jvb2sueG1sjVDBbsIwDP2VKPcRVoltqihcduEyTRraziFxqEWTVHaAfv6Slgq00055jv2en996O/hOXIAYY2jk82IpBQQTLYZjI8/JPb3J7WY91NdIp0OMJ5HnA9fUyDalvlaKTQte8yL2EHLPRfI65ZKOKjqHBt6jOXsISVXL5Ysi6HTKu7jFnuVNbfiPGvcE2nILkHw3iXmNQT66+ySRvcOH9tDIfYv8c2tIocpcgd8IV34klQ/hkDh9FfFG5gy0SXiBvT6MVeaqP+TRxx2JMK0kHdgB5QhR5/PG3s7mYKWgGjOgna1mwbuGBYcBbPHNk1OjO1Ouyc/Ir1av1Womzs43v1BLAwQUAAAAAAAtco1dIP7XAlACAABQAgAACwAAAF9yZWxzLy5yZWxz77u/PD94bWwgdmVyc2lvbj0iMS4wIj8+PFJlbGF0aW9uc2hpcHMgeG1sbnM9Imh0dHA6Ly9zY2hlbWFzLm9wZW54bWxmb3JtYXRzLm9yZy9wYWNrYWdlLzIwMDYvcmVsYXRpb25zaGlwcyI+PFJlbGF0aW9uc2hpcCBJZD0iUmUwIiBUYXJnZXQ9Ii94bC93b3JrYm9vay54bWwiIFR5cGU9Imh0dHA6Ly9zY2hlbWFzLm9wZW54bWxmb3JtYXRzLm9yZy9vZmZpY2VEb2N1bWVudC8yMDA2L3JlbGF0aW9uc2hpcHMvb2ZmaWNlRG9jdW1lbnQiIC8+PFJlbGF0aW9uc2hpcCBJZD0icklkMSIgVGFyZ2V0PSIvZG9jUHJvcHMvYXBwLnhtbCIgVHlwZT0iaHR0cDovL3NjaGVtYXMub3BlbnhtbGZvcm1hdHMub3JnL29mZmljZURvY3VtZW50LzIwMDYvcmVsYXRpb25zaGlwcy9leHRlbmRlZC1wcm9wZXJ0aWVzIiAvPjxSZWxhdGlvbnNoaXAgSWQ9IlJlMSIgVGFyZ2V0PSIvcGFja2FnZS9zZXJ2aWNlcy9tZXRhZGF0YS9jb3JlLXByb3BlcnRpZXMvMS5wc21kY3AiIFR5cGU9Imh0dHA6Ly9zY2hlbWFzLm9wZW54bWxmb3JtYXRzLm9yZy9wYWNrYWdlLzIwMDYvcmVsYXRpb25zaGlwcy9tZXRhZGF0YS9jb3JlLXByb3BlcnRpZXMiIC8+PC9SZWxhdGlvbnNoaXBzPlBLAwQUAAAACAAtco1duzSkCVwBAABPAwAAEAAAAGRvY1Byb3BzL2FwcC54bWydk0FPwzAMhf9KyR26jQmhqQtCgMQFmGCCIzKpu0W0SWR71eDXk3awlbEhxC1+/uq8l6TZ2bIqkxqJrXdj1T/qqQSd8bl1s7FaSHF4qs50BmE0IR+QxCIn8RPHo1rGai4SRmnKZo4V8FEkXGwWniqQWNIs9UVhDV56s6jQSTro9U7S3JtmGj9O3wKy+pwH4b/zcCnocswPw9qjaj2fh1BaAxKz6RtryLMvJLlaGiyzdKvf8FMrJfJdMQES1lktoxqNeEpegLExO1ZlYCGVsH2PxbFqoVbTUwLHBVI8PgucpevGPuRgQtbJ8zkh/J1eWezy6dqmbkNthYjKNUJznxOwtCdVDWTByVeu4SrXp9qx9OTpleeI8tNBh+2u7VD3WyAufgVXs26hwjy5BzfbEXL/FoPdW2wfzfeDiEJ8Rw9oFmTlTfdapKs0xIOBEi/iu9IFlIwts9HacvNn6A9QSwMEFAAAAAgALXKNXfsccT6dAAAAyAAAABQAAAB4bC9zaGFyZWRTdHJpbmdzLnhtbFWOTQrCMBSErxKyb191IVL6g2KXRVEvENrXNtAkJe8pvZSn8GKmFRduBmbmY5isnM0onuhJO5vLTZxIgbZxrbZ9Lh/cRXtZFtmcErEIqKV0zuXAPKUA1AxoFMVuQhu6znmjOFjfA00eVUsDIpsRtkmyA6O0leuUXpSLqr5cq9tBnKr6nMGSLPptf8wdyXn075cSkTiq8Iz+UVivFR9QSwMEFAAAAAAALXKNXTcM6mOtAgAArQIAABoAAAB4bC9fcmVscy93b3JrYm9vay54bWwucmVsc++7vzw/eG1sIHZlcnNpb249IjEuMCI/PjxSZWxhdGlvbnNoaXBzIHhtbG5zPSJodHRwOi8vc2NoZW1hcy5vcGVueG1sZm9ybWF0cy5vcmcvcGFja2FnZS8yMDA2L3JlbGF0aW9uc2hpcHMiPjxSZWxhdGlvbnNoaXAgSWQ9InJJZDMiIFRhcmdldD0iL3hsL3NoYXJlZFN0cmluZ3MueG1sIiBUeXBlPSJodHRwOi8vc2NoZW1hcy5vcGVueG1sZm9ybWF0cy5vcmcvb2ZmaWNlRG9jdW1lbnQvMjAwNi9yZWxhdGlvbnNoaXBzL3NoYXJlZFN0cmluZ3MiIC8+PFJlbGF0aW9uc2hpcCBJZD0icklkNCIgVGFyZ2V0PSIveGwvc3R5bGVzLnhtbCIgVHlwZT0iaHR0cDovL3NjaGVtYXMub3BlbnhtbGZvcm1hdHMub3JnL29mZmljZURvY3VtZW50LzIwMDYvcmVsYXRpb25zaGlwcy9zdHlsZXMiIC8+PFJlbGF0aW9uc2hpcCBJZD0icklkMiIgVGFyZ2V0PSIveGwvd29ya3NoZWV0cy9zaGVldDEueG1sIiBUeXBlPSJodHRwOi8vc2NoZW1hcy5vcGVueG1sZm9ybWF0cy5vcmcvb2ZmaWNlRG9jdW1lbnQvMjAwNi9yZWxhdGlvbnNoaXBzL3dvcmtzaGVldCIgLz48UmVsYXRpb25zaGlwIElkPSJySWQ2IiBUYXJnZXQ9Ii94bC90aGVtZS90aGVtZTEueG1sIiBUeXBlPSJodHRwOi8vc2NoZW1hcy5vcGVueG1sZm9ybWF0cy5vcmcvb2ZmaWNlRG9jdW1lbnQvMjAwNi9yZWxhdGlvbnNoaXBzL3RoZW1lIiAvPjwvUmVsYXRpb25zaGlwcz5QSwMEFAAAAAgALXKNXVrvcodRAgAAAgkAAA0AAAB4bC9zdHlsZXMueG1s7VZtb9MwEP4rlr8ztxUgVDWdYCjSpGkgNiS+OsklMfNLZLtdsl+P35K0/TAogklI5IvvHt9zvjuf7Wwue8HRHrRhSmZ4ebHACGSpKiabDO9s/eodvtxu+rWxA4e7FsAix5Bm3We4tbZbE2LKFgQ1F6oD6eZqpQW1TtUNMZ0GWhlPE5ysFou3RFAmsfcodyIX1qBS7aR1Sx+AKA7XVYZdPNHhlaogwxiR7YZMZE+plZy9rPAI+dHlZd9z1ki0pzzDBTXAmYTgxKX0FOHlMgGl4koj3RQZzvNF+NKMpAKi8RXlrNAs4TUVjA9xZjXGNq4+jkW0/cVgXv+NYJIQ68U4P62Xg/zYUWtBy9ypKMn3Q+fKLlUKlMzGPyU1mg7L1ZtjXhJCJIXSleu84w6IIKoYbZSk/GsXemBUP6pH6QFvyaG2KPRlCvC5spFo7000a9qziIHgbazqzuE585iRtUqcQ4wMbzTmfQ575CRXvpwHYqh8CZzfeY/f6pNW6OvTwycn0e1bEqOrpNCu48PtThSg83BU/VZG1DfFrH0IrJkTToMAeUD4rJWF0sbLKATUTQjiqnyAKhi3rKogdEJKuq+fi375D0RPjrdl3KY/sUN9/SLJ0tEItUqzJxeXv4oakKApx/6VsawMd1/ob4ws9PaLsjQ6cWs9atrdOzAoTFZhQSdq4M5oD9cz9H1nLKuHG2rsjbtGA2ZazeTDvcrZSKP+Ifs05UJeoqP+V/s3q02mjj+6o04eiAlH/iHM8K0vLT8oe7Fj3DKZNHJ8skxQ57+Z7Q9QSwMEFAAAAAgALXKNXZ6cp4eLAgAAqgUAABgAAAB4bC93b3Jrc2hlZXRzL3NoZWV0MS54bWyVlM1u2zAMx1/F8L2xE+SjDZoUWYtiBTa0WIf1rMh0LEQSDUpukr7aDnukvcIo2WmatgPaiy3S8o9/kRT//v5zfrE1OnkEcgrtLO338jQBK7FQdjVLG1+enKaJ88IWQqOFWboDl17Mz7fTDdLaVQA+YYJ1U5qllff1NMucrMAI18MaLH8rkYzwbNIqw7JUEq5QNgaszwZ5Ps4ItPAc3VWqdmlH2/aHQr4hGiUJHZa+J9F0sMzVBKKIUowOyLPsLBMyTYyc3qwsklhqFh6Je7x5y35HrRG0buoTjlWzwqXSyu+i5meVH6G80TdmsLJpSGL03lFYYuO1snBHiWsMR959AY0bLkm6d/xQq8pHRzY/z45+LhTnM5QwIShn6aI/XQzitm7XLwUbd2QloX5LxHUwbopZmh9hj3+4jsdhaQWUotH+B26+Qqdm1MWRqF33ToyyUacR2/jeqMJXvBr3Jv18PBiFltqFonBQ2TiP5qHbcYC1kEEHGT5Dznr94ecYo44xPggZflrIpINMDpDTj0GyQ25iMq+EF8Eg3CTU1rcW1vFqOolNIYN7EfzxKyfZRf/jPA+wxxYZn8x4gRr8BzWIqPwI1X8Xlb3SWJOy/raO1zOpkNQTWi/0JV9eIGi7hoeHV/KVs+KW5xHShl2RKr5xb7t9lzFYrOC7oJViroaSheW9CWeS2q5qDY/1frlEz3kN1qiFA3VGiehbYzJ6Ab8H39RJLWqge/UEbZ5ZZVjlrCLsuaWIKXBjf1Zgb/kkacKH5IPEicSf2n7n+FrI9cIWD5XybaULElE21xy0vkQTJhqf0PKY5BlKhMRWoVytxQ6KTlor/Tpqbj0+jKc7Qd4lEhvrX9zE5xE7/wdQSwMEFAAAAAgALXKNXWBMh7OmBQAAuBsAABMAAAB4bC90aGVtZS90aGVtZTEueG1s7VlNj9tEGP4rI99bx0mcZldNq002aaHddrUbinqcOBN7mrHHmpnsNjfUHpGQEAVxQeLGAQGVWolL+TULRVCk/gVeO449TsbdbLsIUDeHxDN+3u8Pv+Ncvf4wZOiICEl51LGcyzULkcjjYxr5HWumJpfa1vVrV/G2CkhIEIAjuY07VqBUvG3b0oNtLC/zmERwb8JFiBUshW+PBT4GJiGz67Vayw4xjSwU4ZB0rLuTCfUIGiYsrZx5n8FXpGSy4TFx6KUSdYoUO546yY+cyx4T6AizjgVyxvx4SB4qCzEsFdzoWLX0YyH72lU7p2KqglgjHKSfJWFGMZ7WU0Lhj3JKZ9DcurJbSKgvJKwD+/1+r+8UHFME9jyw1lkDNwdtp5tz1VCLy3XuvZpba64QaBIaawRb3W7X3SoTNAqC5hpBu9Zq7tTLBM2CwF23obvT67XKBG5B0FojGFzZajVXCFJUwGg0XYMnkS1ClGMmnN004tuAb+e5UMBsLdMWDCJVlXchfsDFAABplLGiEVLzmEywB7geDkeC4lQC3iZYu5XteXJ9LxGHpCdorDrWhzGGAikwr1/88PrFM/T6xdOTR89PHv188vjxyaOfTJQ3ceTrlK+++/yvbz5Bfz779tWTLysIpE7w24+f/vrLFxVIpSNffvX09+dPX3792R/fPzHhdwQe6fghDYlEd8gxOuBhYp9BBBmJM5IMA0xLJDgAqAnZV0EJeWeOmRHYJWUf3hPQFozIG7MHJX0PAzFT1IS8FYQl5B7nrMuF2aZbqTjNplnkV8gXMx14gPGRUXxvJcr9WQyZTY1MewEpqbrPIPDYJxFRKLnHp4SY6O5TWvLvHvUEl3yi0H2KupiaHTOkI2WmuklDCNDcqCNEveShvXuoy5lRwC45KkOhQjAzMiWs5M0beKZwaNYah0yH3sYqMCp6OBdeyfFSQdB9wjjqj4mURqK7Yl5S+RaGFmXOgD02D8tQoejUCL2NOdehu3zaC3AYm/WmUaCDP5BTyFiM9rky68HLNZOsISA4qo78PUrUGYv9I+oH5mRJ7szEsquX+nNIozc1a0ahW18065VmvQNPMGORrLboSuD/tDHv4lm0T5Lkv+jLF335oi+/ocI37sZFA7b1uTplGFYO2RPK2KGaM3Jbpq1bgt7jAWymi5QoH+rjAC6X8kpAX+D0GgmuPqYqOAxwDHKcVIQvM96+RDGXcJiwKpmnZ1MK5qd7bn6gBDhWe3y82G+UTpo5o3TlS11UI2GxqbjGlXcV5yyQG8pz3Ap57pvl2ZpPoTYQTt4cOK16pqb0MCPjxPsZh2V0zj1SMsBjkoXKMdviNDb1Xft012nythrvKm+TWOkCm1UC3fMIVm09WPZ6dbKovELHoJhbdy3k4bhjTWDwgsswBoYyaUmY+VHH8lRmzam1vWpzRYI6tWqbS0JiIdUulsGCLL2Vv5SJChPqbjNhdz42mPrThno02s6/qoe9GmEymRBPVewUy+wenykiDoPxMRqxmTjAoHlzkWVjKuFRUl8uBNRrM0vAch/I6mH11U9WJ5jFAc56VFvPgAU+vc6VSFeafnaF8m9pS+McbXHfZ1uS9IXxtjFOz2EwHwiMkjztWFyogEM/igPqDQRMFKkwUAxBbaQtiyWvsBNlyZHWwhZMFg3PD9QB9ZGg0PVUIAjZV5mlp3Bzlh0yK4+MU9ZxcoVlvPgdkSPChkkRtxIXWCjI20rmixS4GjjbVGMjf/BfnoqaVVPRKWNDIap5limlqT8EtGfD1rtqccYHcL3C7Lq7+QM4hpMKSr6gkVPhsWIGHvIDyAJUDJ2QkpfaWSnmmyPQuq3bl/D6Z2esIhDtqrif63iqebxR5fFTBL69x12Dw91T/G2vF6ytHXnS1drfXXz0AITvwplqxpTM3ks9hNNpb/nvBDDKZKbE1/4GUEsDBBQAAAAAAC1yjV12qeHSygEAAMoBAAAyAAAAcGFja2FnZS9zZXJ2aWNlcy9tZXRhZGF0YS9jb3JlLXByb3BlcnRpZXMvMS5wc21kY3Dvu788P3htbCB2ZXJzaW9uPSIxLjAiIGVuY29kaW5nPSJVVEYtOCI/Pjxjb3JlUHJvcGVydGllcyB4bWxuczpkYz0iaHR0cDovL3B1cmwub3JnL2RjL2VsZW1lbnRzLzEuMS8iIHhtbG5zOmRjdGVybXM9Imh0dHA6Ly9wdXJsLm9yZy9kYy90ZXJtcy8iIHhtbG5zOnhzaT0iaHR0cDovL3d3dy53My5vcmcvMjAwMS9YTUxTY2hlbWEtaW5zdGFuY2UiIHhtbG5zPSJodHRwOi8vc2NoZW1hcy5vcGVueG1sZm9ybWF0cy5vcmcvcGFja2FnZS8yMDA2L21ldGFkYXRhL2NvcmUtcHJvcGVydGllcyI+PGRjdGVybXM6Y3JlYXRlZCB4c2k6dHlwZT0iZGN0ZXJtczpXM0NEVEYiPjIwMjYtMTItMTNUMTQ6MTc6MjVaPC9kY3Rlcm1zOmNyZWF0ZWQ+PGRjdGVybXM6bW9kaWZpZWQgeHNpOnR5cGU9ImRjdGVybXM6VzNDRFRGIj4yMDI2LTEyLTEzVDE0OjE3OjI1WjwvZGN0ZXJtczptb2RpZmllZD48L2NvcmVQcm9wZXJ0aWVzPlBLAwQUAAIACAAtco1da9cL0jEBAAAmBAAAEwAAAFtDb250ZW50X1R5cGVzXS54bWy1lEtSAjEQhq8yNVtrEnDhwoJhoW6VKr1AKulhUuRVnQbhbC48klewCfgCVgKbySR/5/+6U518vL2PJivvqiVgtjGM66EY1JN29LJOkCtWQh7XPVG6lTLrHrzKIiYIrHQRvSKe4kwmpedqBvJ6MLiROgaCQA1tPOp2dA+dWjiq7rbrG+txrVJyVitiqFwGs2faxK6zGkzUC89bRE4IyuQegLwTZRRe2XDFW+rqYcW+2/TLXP6PuStCILgSk3ub8gGB1VwQT3xmaA2cUhdsfA2YJiEHIlnYAacK6VF5NpQcPGU1S7YWX/WdA75/qArBPBPaMDtMYuXkn4BLJkJrB8czKMoF0a8R5+X/GP1bzLIMw7MmQny34Bi2CNvvD/GU9tYR4aDffjV4yt7oVDCyPAPtJ1BLAQIAABQAAAAIAC1yjV3LBctA/QAAAL8BAAAPAAAAAAAAAAEAAAAAAAAAAAB4bC93b3JrYm9vay54bWxQSwECAAAUAAAAAAAtco1dIP7XAlACAABQAgAACwAAAAAAAAAAAAAAAAAqAQAAX3JlbHMvLnJlbHNQSwECAAAUAAAACAAtco1duzSkCVwBAABPAwAAEAAAAAAAAAABAAAAAACjAwAAZG9jUHJvcHMvYXBwLnhtbFBLAQIAABQAAAAIAC1yjV37HHE+nQAAAMgAAAAUAAAAAAAAAAEAAAAAAC0FAAB4bC9zaGFyZWRTdHJpbmdzLnhtbFBLAQIAABQAAAAAAC1yjV03DOpjrQIAAK0CAAAaAAAAAAAAAAAAAAAAAPwFAAB4bC9fcmVscy93b3JrYm9vay54bWwucmVsc1BLAQIAABQAAAAIAC1yjV1a73KHUQIAAAIJAAANAAAAAAAAAAEAAAAAAOEIAAB4bC9zdHlsZXMueG1sUEsBAgAAFAAAAAgALXKNXZ6cp4eLAgAAqgUAABgAAAAAAAAAAQAAAAAAXQsAAHhsL3dvcmtzaGVldHMvc2hlZXQxLnhtbFBLAQIAABQAAAAIAC1yjV1gTIezpgUAALgbAAATAAAAAAAAAAEAAAAAAB4OAAB4bC90aGVtZS90aGVtZTEueG1sUEsBAgAAFAAAAAAALXKNXXap4dLKAQAAygEAADIAAAAAAAAAAAAAAAAA9RMAAHBhY2thZ2Uvc2VydmljZXMvbWV0YWRhdGEvY29yZS1wcm9wZXJ0aWVzLzEucHNtZGNwUEsBAgAAFAACAAgALXKNXWvXC9IxAQAAJgQAABMAAAAAAAAAAQAAAAAADxYAAFtDb250ZW50X1R5cGVzXS54bWxQSwUGAAAAAAoACgChAgAAcRcAAAAA'));

-- Documentos por pagar (MOV_CLASE FACTURA, ADMINISTRATIVA, SINIESTRO, PRIMA) con su saldo pendiente.
-- Como en 05_nucleo.sql: la clave aquí y cada columna que usan estos procedimientos con ADD COLUMN IF NOT EXISTS.
CREATE TABLE IF NOT EXISTS CXP_MOV (
  MOV_CIA VARCHAR(10) NOT NULL,
  MOV_SUC INT NOT NULL,
  MOV_DOC VARCHAR(10) NOT NULL,
  MOV_COD VARCHAR(20) NOT NULL,
  PRIMARY KEY (MOV_CIA, MOV_SUC, MOV_DOC, MOV_COD)
);
ALTER TABLE CXP_MOV
  ADD COLUMN IF NOT EXISTS MOV_CLASE VARCHAR(15) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS MOV_TIPMOV VARCHAR(10) NULL,
  ADD COLUMN IF NOT EXISTS MOV_PROV VARCHAR(20) NULL,
  ADD COLUMN IF NOT EXISTS MOV_NUMFACT VARCHAR(30) NULL,
  ADD COLUMN IF NOT EXISTS MOV_ORDEN VARCHAR(30) NULL,
  ADD COLUMN IF NOT EXISTS MOV_RAMO VARCHAR(60) NULL,
  ADD COLUMN IF NOT EXISTS MOV_LOCALIDAD VARCHAR(60) NULL,
  ADD COLUMN IF NOT EXISTS MOV_FECHA DATETIME NULL,
  ADD COLUMN IF NOT EXISTS MOV_MONTO DECIMAL(18,2) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS MOV_SALDO DECIMAL(18,2) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS MOV_CTACONTABLE VARCHAR(30) NULL,
  ADD COLUMN IF NOT EXISTS MOV_OBS VARCHAR(250) NULL,
  ADD COLUMN IF NOT EXISTS MOV_NULO TINYINT(1) NOT NULL DEFAULT 0;

-- Documentos por cobrar (MOV_CLASE POLIZA, RECUPERO, ANTICIPO, MENORVALOR) con su saldo pendiente.
CREATE TABLE IF NOT EXISTS CXC_MOV (
  MOV_CIA VARCHAR(10) NOT NULL,
  MOV_SUC INT NOT NULL,
  MOV_DOC VARCHAR(10) NOT NULL,
  MOV_COD VARCHAR(20) NOT NULL,
  PRIMARY KEY (MOV_CIA, MOV_SUC, MOV_DOC, MOV_COD)
);
ALTER TABLE CXC_MOV
  ADD COLUMN IF NOT EXISTS MOV_CLASE VARCHAR(15) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS MOV_TIPMOV VARCHAR(10) NULL,
  ADD COLUMN IF NOT EXISTS MOV_PROV VARCHAR(20) NULL,
  ADD COLUMN IF NOT EXISTS MOV_NUMFACT VARCHAR(30) NULL,
  ADD COLUMN IF NOT EXISTS MOV_POLIZA VARCHAR(30) NULL,
  ADD COLUMN IF NOT EXISTS MOV_RAMO VARCHAR(60) NULL,
  ADD COLUMN IF NOT EXISTS MOV_LOCALIDAD VARCHAR(60) NULL,
  ADD COLUMN IF NOT EXISTS MOV_FECHA DATETIME NULL,
  ADD COLUMN IF NOT EXISTS MOV_MONTO DECIMAL(18,2) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS MOV_SALDO DECIMAL(18,2) NOT NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS MOV_CTACONTABLE VARCHAR(30) NULL,
  ADD COLUMN IF NOT EXISTS MOV_OBS VARCHAR(250) NULL,
  ADD COLUMN IF NOT EXISTS MOV_NULO TINYINT(1) NOT NULL DEFAULT 0;

DELIMITER //

-- Guarda un archivo adjunto (tabla InsertaDocumentosAdjuntos de las pantallas, columnas de
-- ucArchivosDigitales.Dt en orden): sin id se inserta; con id se actualizan sus datos; accion E lo borra.
CREATE OR REPLACE PROCEDURE InsertaDocumentosAdjuntos(IN p_id BIGINT, IN p_cia VARCHAR(10), IN p_suc BIGINT,
  IN p_doc VARCHAR(20), IN p_cod VARCHAR(20), IN p_nombre VARCHAR(255), IN p_extension VARCHAR(20),
  IN p_archivo LONGBLOB, IN p_modulo VARCHAR(10), IN p_accion VARCHAR(10))
BEGIN
  IF UPPER(IFNULL(p_accion, '')) = 'E' THEN
    DELETE FROM Archivos_BCO WHERE id = p_id;
  ELSEIF IFNULL(p_id, 0) = 0 THEN
    INSERT INTO Archivos_BCO (cia, suc, doc, cod, nombre, extension, archivo, modulo)
    VALUES (p_cia, p_suc, p_doc, p_cod, p_nombre, p_extension, p_archivo, p_modulo);
  ELSE
    UPDATE Archivos_BCO
       SET cia = IFNULL(p_cia, cia), suc = IFNULL(p_suc, suc), doc = IFNULL(p_doc, doc),
           cod = IFNULL(NULLIF(p_cod, ''), cod), nombre = IFNULL(p_nombre, nombre),
           modulo = IFNULL(p_modulo, modulo)
     WHERE id = p_id;
  END IF;
END //

-- Entidades para marcar en UCLISTAENTIDAD: CODIGO, IDENTIFICACION, NOMBRE.
-- p_modo ENTIDAD: p_tipo son tipos de entidad separados por coma ("105", "102,105").
-- p_modo PROVEEDOR: p_tipo es un tipo de movimiento por pagar ("000101"...); se listan las entidades
-- de su grupo (BCO_TIPOS_MOVIMIENTO.GRUPOENTIDAD), o todas si el tipo no tiene grupo.
CREATE OR REPLACE PROCEDURE SOL_SEGURO_ENTIDAD_LISTA(IN p_cia VARCHAR(10), IN p_suc INT, IN p_tipo VARCHAR(100),
  IN p_modo VARCHAR(20))
BEGIN
  DECLARE v_tipos VARCHAR(100) DEFAULT REPLACE(TRIM(IFNULL(p_tipo, '')), ' ', '');
  IF UPPER(IFNULL(p_modo, '')) = 'PROVEEDOR' THEN
    SET v_tipos = IFNULL((SELECT t.GRUPOENTIDAD FROM BCO_TIPOS_MOVIMIENTO t
                           WHERE t.CIA = p_cia AND t.CODIGO = v_tipos AND IFNULL(t.GRUPOENTIDAD, '') <> ''
                           LIMIT 1), '');
  END IF;
  SELECT e.codigo AS CODIGO, e.num_Id AS IDENTIFICACION,
         COALESCE(NULLIF(TRIM(e.razonSocial), ''), TRIM(CONCAT_WS(' ', e.nombres, e.apellidoPaterno, e.apellidoMaterno))) AS NOMBRE
    FROM SOL_SEGURO_ENTIDAD e
   WHERE IFNULL(e.status, 'A') <> 'E'
     AND (v_tipos IN ('', '%') OR FIND_IN_SET(CAST(e.tipoEntidadDefault AS CHAR(11)), v_tipos) > 0)
   ORDER BY NOMBRE, e.codigo;
END //

-- Documentos pendientes de una clase, con las columnas que muestran BCO_Documentos_CXP y UCBANCOS:
-- Documento, Movimiento, Localidad, Ramo, Orden, Cliente, Factura, Fecha, Monto, Saldo, Este Pago (el saldo),
-- Nuevo Saldo, MOV_Doc, MOV_Cod, MOV_Suc, Mov_CtaContable, MOV_Prov, Mov_TipMov.
-- p_clase: FACTURA, ADMINISTRATIVA, SINIESTRO, PRIMA (por pagar) o POLIZA, RECUPERO, ANTICIPO, MENORVALOR
-- (por cobrar). p_tipmov, p_entidad y p_doc en blanco o "%" no filtran; con p_grupo 1 p_entidad es un grupo
-- económico. p_campo es la columna del resultado en que se busca p_valor; p_filas limita las filas. p_suc no
-- filtra: se ven los pendientes de todas las sucursales de la compañía.
CREATE OR REPLACE PROCEDURE BCO_DOCUMENTOS_PENDIENTES_CS(IN p_cia VARCHAR(10), IN p_suc INT, IN p_clase VARCHAR(15),
  IN p_tipmov VARCHAR(10), IN p_entidad VARCHAR(20), IN p_grupo TINYINT(1), IN p_campo VARCHAR(10),
  IN p_valor VARCHAR(100), IN p_parecido VARCHAR(10), IN p_filas INT, IN p_doc VARCHAR(10))
BEGIN
  DECLARE v_tipmov VARCHAR(10) DEFAULT TRIM(IFNULL(p_tipmov, ''));
  DECLARE v_entidad VARCHAR(20) DEFAULT TRIM(IFNULL(p_entidad, ''));
  DECLARE v_doc VARCHAR(10) DEFAULT TRIM(IFNULL(p_doc, ''));
  DECLARE v_filas INT DEFAULT IF(IFNULL(p_filas, 0) <= 0, 1000000, p_filas);
  SELECT x.Documento, x.Movimiento, x.Localidad, x.Ramo, x.Orden, x.Cliente, x.Factura, x.Fecha, x.Monto,
         x.Saldo, x.Saldo AS `Este Pago`, CAST(0 AS DECIMAL(18,2)) AS `Nuevo Saldo`, x.MOV_DOC AS MOV_Doc,
         x.MOV_COD AS MOV_Cod, x.MOV_SUC AS MOV_Suc, x.Mov_CtaContable, x.MOV_PROV AS MOV_Prov, x.MOV_TIPMOV AS Mov_TipMov
    FROM (SELECT m.MOV_DOC AS Documento,
                 COALESCE((SELECT t.DESCRIPCION FROM BCO_TIPOS_MOVIMIENTO t
                            WHERE t.CIA = m.MOV_CIA AND t.CODIGO = m.MOV_TIPMOV LIMIT 1), m.MOV_OBS, m.MOV_CLASE) AS Movimiento,
                 m.MOV_LOCALIDAD AS Localidad, m.MOV_RAMO AS Ramo, m.MOV_ORDEN AS Orden,
                 COALESCE((SELECT COALESCE(NULLIF(TRIM(e.razonSocial), ''),
                                           TRIM(CONCAT_WS(' ', e.nombres, e.apellidoPaterno, e.apellidoMaterno)))
                             FROM SOL_SEGURO_ENTIDAD e WHERE CAST(e.codigo AS CHAR(20)) = m.MOV_PROV LIMIT 1), m.MOV_PROV) AS Cliente,
                 m.MOV_NUMFACT AS Factura, m.MOV_FECHA AS Fecha, m.MOV_MONTO AS Monto, m.MOV_SALDO AS Saldo,
                 m.MOV_DOC, m.MOV_COD, m.MOV_SUC, m.MOV_CTACONTABLE AS Mov_CtaContable, m.MOV_PROV, m.MOV_TIPMOV,
                 m.MOV_CIA, m.MOV_CLASE, m.MOV_NULO
            FROM CXP_MOV m
          UNION ALL
          SELECT c.MOV_DOC,
                 COALESCE((SELECT t.DESCRIPCION FROM BCO_TIPOS_MOVIMIENTO t
                            WHERE t.CIA = c.MOV_CIA AND t.CODIGO = c.MOV_TIPMOV LIMIT 1), c.MOV_OBS, c.MOV_CLASE),
                 c.MOV_LOCALIDAD, c.MOV_RAMO, c.MOV_POLIZA,
                 COALESCE((SELECT COALESCE(NULLIF(TRIM(e.razonSocial), ''),
                                           TRIM(CONCAT_WS(' ', e.nombres, e.apellidoPaterno, e.apellidoMaterno)))
                             FROM SOL_SEGURO_ENTIDAD e WHERE CAST(e.codigo AS CHAR(20)) = c.MOV_PROV LIMIT 1), c.MOV_PROV),
                 c.MOV_NUMFACT, c.MOV_FECHA, c.MOV_MONTO, c.MOV_SALDO,
                 c.MOV_DOC, c.MOV_COD, c.MOV_SUC, c.MOV_CTACONTABLE, c.MOV_PROV, c.MOV_TIPMOV,
                 c.MOV_CIA, c.MOV_CLASE, c.MOV_NULO
            FROM CXC_MOV c) x
   WHERE x.MOV_CIA = p_cia AND x.MOV_CLASE = UPPER(TRIM(IFNULL(p_clase, ''))) AND x.MOV_NULO = 0 AND x.Saldo > 0
     AND (v_tipmov IN ('', '%') OR IFNULL(x.Mov_TipMov, '') IN ('', v_tipmov))
     AND (v_doc IN ('', '%') OR x.MOV_Doc = v_doc)
     AND (v_entidad IN ('', '%')
          OR (IFNULL(p_grupo, 0) = 0 AND x.MOV_Prov = v_entidad)
          OR (IFNULL(p_grupo, 0) = 1 AND x.MOV_Prov IN (SELECT CAST(g.codigo AS CHAR(20)) FROM SOL_SEGURO_ENTIDAD g
                                                         WHERE g.grupoEconomico = v_entidad)))
     AND IFNULL(CASE TRIM(IFNULL(p_campo, '0'))
                  WHEN '1' THEN x.Movimiento WHEN '2' THEN x.Localidad WHEN '3' THEN x.Ramo WHEN '4' THEN x.Orden
                  WHEN '5' THEN x.Cliente WHEN '6' THEN x.Factura WHEN '7' THEN DATE_FORMAT(x.Fecha, '%d/%m/%Y')
                  WHEN '8' THEN CAST(x.Monto AS CHAR(20)) WHEN '9' THEN CAST(x.Saldo AS CHAR(20))
                  ELSE x.Documento END, '')
         LIKE CONCAT('%', IF(TRIM(IFNULL(p_valor, '')) = '%', '', TRIM(IFNULL(p_valor, ''))), '%')
   ORDER BY x.Fecha, x.MOV_Doc, x.MOV_Cod
   LIMIT v_filas;
END //

-- Facturas por pagar de BCO_Documentos_CXP (opción 1) y de la búsqueda de facturas de N/D:
-- empresa, tipo de movimiento, entidad, campo, valor, parecido, filas, documento.
CREATE OR REPLACE PROCEDURE CXP_FACTURAS_CS(IN p_cia VARCHAR(10), IN p_tipmov VARCHAR(10), IN p_entidad VARCHAR(20),
  IN p_campo VARCHAR(10), IN p_valor VARCHAR(100), IN p_parecido VARCHAR(10), IN p_filas INT, IN p_doc VARCHAR(10))
BEGIN
  CALL BCO_DOCUMENTOS_PENDIENTES_CS(p_cia, NULL, 'FACTURA', p_tipmov, p_entidad, 0, p_campo, p_valor, p_parecido,
                                    p_filas, p_doc);
END //

-- Órdenes de pago administrativas de BCO_Documentos_CXP (opción 2): las mismas columnas.
CREATE OR REPLACE PROCEDURE CXP_ADMINISTRATIVAS_CS(IN p_cia VARCHAR(10), IN p_tipmov VARCHAR(10), IN p_entidad VARCHAR(20),
  IN p_campo VARCHAR(10), IN p_valor VARCHAR(100), IN p_parecido VARCHAR(10), IN p_filas INT)
BEGIN
  CALL BCO_DOCUMENTOS_PENDIENTES_CS(p_cia, NULL, 'ADMINISTRATIVA', p_tipmov, p_entidad, 0, p_campo, p_valor,
                                    p_parecido, p_filas, NULL);
END //

DELIMITER ;
